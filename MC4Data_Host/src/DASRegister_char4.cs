/*
 * Four-character register, read and written as four bytes in stream order, with each char carrying
 * one byte.
 */
using MC4DebugLogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.IO;

namespace MC4Data_Host {
    public class DASRegister_char4 : DASRegisterBase {

        public char[] TypedValue = new char[4];

        public DASRegister_char4(string AName, object AData) : base(AName, AData) {
        }

        protected override object GetValue() {
            return TypedValue;
        }
        protected override void SetValue(object AValue) {
            TypedValue = (char[])AValue;
        }

        public override void ReadFromData(MemoryStream AMemStream)
        {
            var tempReader = new BinaryReader(AMemStream);
            var tempData = tempReader.ReadBytes(4);
            // Turns a short ReadBytes result into EndOfStreamException, the signal the packet
            // reader uses to stop counting filled registers.
            if (tempData.Length < 4)
                throw new EndOfStreamException();
            this.TypedValue[0] = (char)tempData[0];
            this.TypedValue[1] = (char)tempData[1];
            this.TypedValue[2] = (char)tempData[2];
            this.TypedValue[3] = (char)tempData[3];
        }
        /// <summary>
        /// The unchecked casts drop the high byte of each char, so U+0141 is written as 0x41.
        /// </summary>
        public override List<byte> GetValueBytes() {

            var tempResult = new List<byte>();
            tempResult.Add(unchecked((byte)this.TypedValue[0]));
            tempResult.Add(unchecked((byte)this.TypedValue[1]));
            tempResult.Add(unchecked((byte)this.TypedValue[2]));
            tempResult.Add(unchecked((byte)this.TypedValue[3]));
            return tempResult;
        }

        public override string GetHexByteString() {

            // Prints the bytes in storage order, so 'A','B','C','D' gives "41-42-43-44"; the
            // numeric registers print theirs reversed.
            return string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}",
                (int)this.TypedValue[0],
                (int)this.TypedValue[1],
                (int)this.TypedValue[2],
                (int)this.TypedValue[3]);
        }

        public string AsString() {
            return new string(TypedValue);
        }

        public override void SetValueFromString(string AValue) {

            // The hex form reverses the byte order: "0x41424344" stores 0x44, 0x43, 0x42, 0x41 in
            // slots 0 to 3, and GetHexByteString then shows "44-43-42-41". The string needs at
            // least ten characters, or Substring throws, and characters after the tenth are
            // ignored.
            if (AValue.StartsWith("0x")) {
                var tempByte0Str = AValue.Substring(2, 2);
                var Temp0Byte = (byte)Convert.ToInt32("0x" + tempByte0Str, 16);
                var tempByte1Str = AValue.Substring(4, 2);
                var Temp1Byte = (byte)Convert.ToInt32("0x" + tempByte1Str, 16);
                var tempByte2Str = AValue.Substring(6, 2);
                var Temp2Byte = (byte)Convert.ToInt32("0x" + tempByte2Str, 16);
                var tempByte3Str = AValue.Substring(8, 2);
                var Temp3Byte = (byte)Convert.ToInt32("0x" + tempByte3Str, 16);
                this.TypedValue[0] = (char)Temp3Byte;
                this.TypedValue[1] = (char)Temp2Byte;
                this.TypedValue[2] = (char)Temp1Byte;
                this.TypedValue[3] = (char)Temp0Byte;
            } else {
                // Plain text fills up to four chars, pads missing ones with '\0' and drops the
                // rest; an empty string gives four zero chars.
                this.TypedValue[0] = (AValue.Length > 0) ? AValue[0] : '\0';
                this.TypedValue[1] = (AValue.Length > 1) ? AValue[1] : '\0';
                this.TypedValue[2] = (AValue.Length > 2) ? AValue[2] : '\0';
                this.TypedValue[3] = (AValue.Length > 3) ? AValue[3] : '\0';
            }

        }
    }
}
