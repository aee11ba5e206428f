/*
 * Holds a device's packets and a flat list of every register across them, and computes CRCs over
 * the whole register set and per packet. Each packet's registers are copied into AllRegistersList
 * when the packet is added. Registers added to a packet later are therefore in that packet but not
 * in the flat list or its byte image.
 */
using MC4Core;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MC4Data_Host {
    public class DAS_Base {

        public List<DASPacket> Packets = new List<DASPacket>();
        public List<DASRegisterBase> AllRegistersList = new List<DASRegisterBase>();

        public virtual void AddPacket(DASPacket APacket) {
            APacket.Owner = this;
            APacket.Index = this.Packets.Count + 1;    // "Packet" indices are 1-based
            this.Packets.Add(APacket);
            foreach (var register in APacket.Registers)
                this.AllRegistersList.Add(register);
        }

        public byte[] AsByteArray() {

            var tempList = new List<byte>();
            foreach (var reg in this.AllRegistersList) {
                tempList.AddRange(reg.GetValueBytes());
            }
            return tempList.ToArray();
        }

        public UInt32 CalculateCRC() {
            var tempData = AsByteArray();
            return CRC32.CalcCRC(tempData, tempData.Length, UInt32.MaxValue);
        }
        /// <summary>
        /// Compares each packet's recomputed CRC with the device value at the same position and
        /// returns the 1-based indices of mismatches; an empty list means every packet matched. The
        /// device list must have at least as many entries as Packets. Example: three packets where
        /// only the second differs returns [2].
        /// </summary>
        public List<byte> CheckPacketCRCs(List<UInt32> APacketCRCsFromDevice)
        {
            var tempList = new List<byte>();
            for (int i = 0; i < this.Packets.Count; i++) {
                var tempCRC = this.Packets[i].CalculatePayloadCRC();
                if (tempCRC != APacketCRCsFromDevice[i]) {
                    CodeSite.Send(CodeSiteMsgType.Red,
                        string.Format("CheckPacketCRCs, {0}, from device [{1:X8}], calc on data [{2:X8}]", i, APacketCRCsFromDevice[i], Packets[i].CalculatePayloadCRC()));
                    tempList.Add((byte)(i + 1));       // "Packet" indices are 1-based
                } else {
                    CodeSite.Send(CodeSiteMsgType.Green,
                        string.Format("CheckPacketCRCs, {0}, from device [{1:X8}], matches calc on data", i, APacketCRCsFromDevice[i]));
                }
            }
            return tempList;
        }
    }
}
