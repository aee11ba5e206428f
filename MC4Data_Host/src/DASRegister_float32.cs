/*
 * Single-precision register: four bytes read little-endian by BinaryReader and written by
 * BitConverter in the machine's byte order.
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
    public class DASRegister_float32 : DASRegisterBase {

        public float TypedValue;

        protected override object GetValue() {
            return TypedValue;
        }
        protected override void SetValue(object AValue) {
            TypedValue = (float)AValue;
        }

        public DASRegister_float32(string AName, object AData) : base(AName, AData) {
        }
        public override void ReadFromData(MemoryStream AMemStream)
        {
            var tempReader = new BinaryReader(AMemStream);
            // A stream with fewer than four bytes left makes ReadSingle raise
            // EndOfStreamException, which the packet reader catches.
            this.TypedValue = tempReader.ReadSingle();
        }
        public override List<byte> GetValueBytes() {
            return BitConverter.GetBytes(this.TypedValue).ToList();
        }

        public override string GetHexByteString() {

            // The bytes are reversed for display, so 1.0f prints as "3F-80-00-00" on a
            // little-endian machine.
            return BitConverter.ToString(BitConverter.GetBytes(this.TypedValue).Reverse().ToArray());
        }

        public override void SetValueFromString(string AValue) {
            // A failed parse ends at 0.0f, and parsing follows the current culture's number
            // format.
            TypedValue = 0.0f;
            float.TryParse(AValue, out TypedValue);
        }
    }
}
