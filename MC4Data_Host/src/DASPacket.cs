/*
 * Groups an ordered list of registers into one packet and converts between that list and a flat
 * byte payload. Registers are read from one shared stream in list order, each taking its own fixed
 * width. Writing concatenates each register's bytes in the same order, so the list order is the
 * wire layout. The CRC is taken over the regenerated payload, not over the bytes that were
 * received.
 */
using MC4Core;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MC4Data_Host {
    public class DASPacket {

        public DAS_Base Owner;
        public int Index;
        public List<DASRegisterBase> Registers = new List<DASRegisterBase>();

        public DASPacket() {
        }

        /// <summary>
        /// Sets the back-reference and the position before adding, so Index equals the register's
        /// slot in Registers; adding the same register twice leaves it with the later index.
        /// </summary>
        public void AddRegister(DASRegisterBase ARegister) {
            ARegister.Owner = this;
            ARegister.Index = this.Registers.Count;    // "Register" indices are 0-based
            this.Registers.Add(ARegister);
        }
        public void PopulateRegistersFromPayload(byte[] AData) {
            try {
                var tempStreamIn = new MemoryStream(AData);
                for (int i=0; i<this.Registers.Count; i++) {
                    CodeSite.Write("PopulateRegistersFromPayload Registers[i]", string.Format("[{0}] {1}", i, Registers[i].Name));
                    Registers[i].ReadFromData(tempStreamIn);
                }
            } finally {

            }
        }
        /// <summary>
        /// Reads as many registers as the payload covers and returns how many were filled; an empty
        /// payload returns 0. A short payload stops at the first register whose read raises
        /// EndOfStreamException, and the registers after it keep their earlier values. Example: 10
        /// bytes against a uint32, uint32, uint16, uint32 list fills three registers and returns 3.
        /// </summary>
        public int PopulateRegistersFromPayloadExt(byte[] AData)
        {
            var tempStreamIn = new MemoryStream(AData);
            int tempLastSuccessfulIndex = -1;
            try {
                for (int i = 0; i < this.Registers.Count; i++) {
                    CodeSite.Write("PopulateRegistersFromPayloadExt Registers[i]", string.Format("[{0}] {1}", i, Registers[i].Name));
                    Registers[i].ReadFromData(tempStreamIn);
                    tempLastSuccessfulIndex = i;
                }
            } catch (Exception e) { 
                if(e is System.IO.EndOfStreamException){
                    CodeSite.SendException(string.Format("last successful index {0}", tempLastSuccessfulIndex), e);
                    return tempLastSuccessfulIndex + 1;
                } else {
                    throw;
                }
            }
            return tempLastSuccessfulIndex+1;
        }
        public byte[] GeneratePayloadFromRegisters() {
            var tempResult = new List<byte>();
            for (int i=0; i<this.Registers.Count;i++) {
                tempResult.AddRange(Registers[i].GetValueBytes());
            }
            return tempResult.ToArray();
        }
        public UInt32 CalculatePayloadCRC() {
            var tempPayload = GeneratePayloadFromRegisters();
            // Seeded with UInt32.MaxValue, the same call DAS_Base uses for its whole-set CRC.
            return CRC32.CalcCRC(tempPayload, tempPayload.Length, UInt32.MaxValue);
        }
    }
}
