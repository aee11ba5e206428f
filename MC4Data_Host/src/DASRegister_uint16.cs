/*
 * Unsigned 16-bit register whose metadata argument is optional. Bytes are read little-endian by
 * BinaryReader and written by BitConverter in the machine's byte order.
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
    public class DASRegister_uint16 : DASRegisterBase {

        public UInt16 TypedValue;

        protected override object GetValue() {
            return TypedValue;
        }
        protected override void SetValue(object AValue) {
            TypedValue = (ushort)AValue;
        }

        public DASRegister_uint16(string name, object metaData = null) : base(name, metaData) {
        }
        public override void ReadFromData(MemoryStream AMemStream)
        {
            BinaryReader tempReader = new BinaryReader(AMemStream);
            TypedValue = tempReader.ReadUInt16();
            // Assigning Value goes through SetValue, which unboxes the value back into TypedValue,
            // so the field ends unchanged.
            Value = TypedValue;
        }
        public override List<byte> GetValueBytes() {
            return BitConverter.GetBytes(this.TypedValue).ToList();
        }

        public override string GetHexByteString() {
            // For 0x00FF the display is "00-FF" on a little-endian machine, the reverse of the
            // stored byte order.
            return BitConverter.ToString(BitConverter.GetBytes(TypedValue).Reverse().ToArray());
        }

        public override void SetValueFromString(string AValue) {
            TypedValue = 0;
            // A failed parse, including a negative value or one over 65535, leaves 0.
            ushort.TryParse(AValue, out TypedValue);
        }
    }
}
