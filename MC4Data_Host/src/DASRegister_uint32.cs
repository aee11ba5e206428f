/*
 * Unsigned 32-bit register whose metadata argument is optional. Four bytes are read little-endian
 * by BinaryReader and written by BitConverter in the machine's byte order.
 */
using MC4DebugLogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MC4Data_Host {
    public class DASRegister_uint32 : DASRegisterBase {

        public uint TypedValue;

        protected override object GetValue() {
            return TypedValue;
        }
        protected override void SetValue(object AValue) {
            TypedValue = (uint)AValue;
        }
        public DASRegister_uint32(string name, object metaData = null) : base(name, metaData) {
        }
        public override void ReadFromData(MemoryStream AMemStream)
        {
            var tempReader = new BinaryReader(AMemStream);
            // If fewer than four bytes are left, this raises EndOfStreamException, which
            // PopulateRegistersFromPayloadExt catches.
            this.TypedValue = tempReader.ReadUInt32();
        }
        public override List<byte> GetValueBytes() {
            return BitConverter.GetBytes(this.TypedValue).ToList();
        }

        public override string GetHexByteString() {

            // The bytes are reversed for display, so 0x12345678 prints as "12-34-56-78" on a
            // little-endian machine.
            return BitConverter.ToString(BitConverter.GetBytes(TypedValue).Reverse().ToArray());
        }

        public override void SetValueFromString(string AValue) {
            TypedValue = 0;
            // Values outside 0..4294967295 or non-decimal text leave 0.
            uint.TryParse(AValue, out TypedValue);
        }
    }
}
