/*
 * Defines two register layouts on DAS_Base. Each constructor fills packets of named registers and
 * adds them. DAS_CommandRegisters has one packet of five 16-bit argument registers and fills them
 * from a stream in list order. DAS_ROMImageBufferCRCs spreads 32-bit CRC registers over five
 * packets with one running number across them. It then compares each register, index by index,
 * with a CRC computed by the caller and logs every result.
 */
using System.IO;

using Newtonsoft.Json;
using Raize.CodeSiteLogging;

namespace MC4Data_Host {
    public class DAS_CommandRegisters : DAS_Base {
        #region Properties

        #endregion

        // —————————————

        #region Constructors

        public DAS_CommandRegisters() {
            DASPacket p = new DASPacket();

            p.AddRegister(new DASRegister_uint16("Argument1"));
            p.AddRegister(new DASRegister_uint16("Argument2"));
            p.AddRegister(new DASRegister_uint16("Argument3"));
            p.AddRegister(new DASRegister_uint16("Argument4"));
            p.AddRegister(new DASRegister_uint16("Argument5"));

            AddPacket(p);
        }

        #endregion

        // —————————————

        #region Public Methods

        public void PopulateFromStream(MemoryStream AStream) {
            // Every register reads from the same stream in list order, so the stream's data must
            // follow the order Argument1 to Argument5.
            for (int i = 0; i < AllRegistersList.Count; i++) {
                AllRegistersList[i].ReadFromData(AStream);
            }
        }

        // ———————————

        #endregion
    }

    public class DAS_ROMImageBufferCRCs : DAS_Base {
        #region Properties

        #endregion

        // —————————————

        #region Constructors

        public DAS_ROMImageBufferCRCs() {

            DASPacket RegPacket;

            // nRegNum is not reset between packets, so the names run on from CRC000 to CRC255. The
            // D3 format pads each number to three digits.
            int nRegNum = 0;

            RegPacket = new DASPacket();

            for (int i = 0; i < 58; i++) {
                RegPacket.AddRegister(new DASRegister_uint32(string.Format("CRC{0:D3}", nRegNum)));
                nRegNum++;
            }

            AddPacket(RegPacket);

            RegPacket = new DASPacket();

            for (int i = 0; i < 58; i++) {
                RegPacket.AddRegister(new DASRegister_uint32(string.Format("CRC{0:D3}", nRegNum)));
                nRegNum++;
            }

            AddPacket(RegPacket);

            RegPacket = new DASPacket();

            for (int i = 0; i < 58; i++) {
                RegPacket.AddRegister(new DASRegister_uint32(string.Format("CRC{0:D3}", nRegNum)));
                nRegNum++;
            }

            AddPacket(RegPacket);

            RegPacket = new DASPacket();

            for (int i = 0; i < 58; i++) {
                RegPacket.AddRegister(new DASRegister_uint32(string.Format("CRC{0:D3}", nRegNum)));
                nRegNum++;
            }

            AddPacket(RegPacket);

            RegPacket = new DASPacket();

            // The last packet holds the remaining 24 registers, for a total of 4 × 58 + 24 = 256.
            for (int i = 0; i < 24; i++) {
                RegPacket.AddRegister(new DASRegister_uint32(string.Format("CRC{0:D3}", nRegNum)));
                nRegNum++;
            }

            AddPacket(RegPacket);
        }

        #endregion

        // —————————————

        #region Public Methods

        // Check the requested image block CRC vs. calculated copy
        // returns list of failed blocks.
        public System.Collections.Generic.List<int> CheckROMImageBlockCRCs(System.Collections.Generic.List<uint> ATransferBlocksCalcCRCs) {
            System.Collections.Generic.List<int> ReturnValue = new System.Collections.Generic.List<int>();

            // The register count sets the loop bound, so ATransferBlocksCalcCRCs needs at least
            // that many entries. Index i is both the block number and the register position.
            for (int i = 0; i < AllRegistersList.Count; i++) {
                if ((AllRegistersList[i] as DASRegister_uint32).TypedValue != ATransferBlocksCalcCRCs[i]) {
                    CodeSite.Send(CodeSiteMsgType.Red, string.Format("CheckROMImageBlockCRC, {0}, from device [{1:X8}], calc on data [{2:X8}]", i, (AllRegistersList[i] as DASRegister_uint32).TypedValue, ATransferBlocksCalcCRCs[i]));
                    ReturnValue.Add(i);
                }
                else
                    CodeSite.Send(CodeSiteMsgType.Green, string.Format("CheckROMImageBlockCRC, {0}, match [{1:X8}]", i, (AllRegistersList[i] as DASRegister_uint32).TypedValue));
            }

            // Mismatched indices are logged in red and collected, and matches are logged in green.
            // The list is empty when every block matches.
            return ReturnValue;
        }

        // ———————————

        #endregion
    }
}
