/*
 * Holds the device's Bluetooth Low Energy configuration as a data object and converts it to and
 * from a fixed 28-byte record. The record holds two 2-byte values, then a 20-byte text field, then
 * a 4-byte pair code. PopulateFrom reads that record at a given offset and returns its length, and
 * AsByteArray writes the same layout back. CopyFrom copies the four values between instances, but
 * not the scratch buffer used for the text field.
 */
using MC4Data_Host;
using MC4Data_Target;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace MC4Data_Target
{
    public class BluetoothLowEnergy : DataObject
    {

        #region Fields/Properties

        [UID("50077210-67f9-4f7b-954b-ddc94ebad102")]
        public ushort BluetoothEnabled { get; set; }

        [UID("6132bde9-eab0-40ed-8289-f579d22e081e")]
        public ushort SessionPeriod { get; set; }

        [UID("9d1a2a9f-35e4-48e2-a1fc-269cf47a39f3")]
        public string SessionPeriodString { get; set; }

        [UID("c5a53767-c8a0-4400-9dc3-ceb7d9a4d881")]
        public uint PairCode { get; set; }

        #endregion

        //data structures
        private byte[] SessionPeriodString_bytes = new byte[20];


        public BluetoothLowEnergy(MC4DataStore AOwner)
            : base(AOwner)
        {
            this.Name = "Bluetooth Low Energy";
            this.FieldMapNames.Add("Configuration");
        }

        public int PopulateFrom(byte[] data, int dataindex)
        {
            int pos = 0;

            // BitConverter uses the machine's byte order for every number in this record, in both
            // directions.
            this.BluetoothEnabled = BitConverter.ToUInt16(data, (int)dataindex + pos); pos += 2;

            this.SessionPeriod = BitConverter.ToUInt16(data, (int)dataindex + pos); pos += 2;

            // The text field always spans 20 bytes; trailing NUL padding is trimmed after UTF-8
            // decoding.
            Array.Copy(data, dataindex + pos, SessionPeriodString_bytes, 0, SessionPeriodString_bytes.Length); pos += SessionPeriodString_bytes.Length;
            this.SessionPeriodString = Encoding.UTF8.GetString(SessionPeriodString_bytes).TrimEnd('\0');

            this.PairCode = BitConverter.ToUInt32(data, (int)dataindex + pos); pos += 4;

            // Returns 28, so a caller can advance its index past this record.
            return pos;
        }

        public void CopyFrom(BluetoothLowEnergy source)
        {
            this.BluetoothEnabled = source.BluetoothEnabled;

            this.SessionPeriod = source.SessionPeriod;
            this.SessionPeriodString = source.SessionPeriodString;

            this.PairCode = source.PairCode;
            
            
        }


        public byte[] AsByteArray()
        {
            List<byte> data = new List<byte>();

            data.AddRange(BitConverter.GetBytes(this.BluetoothEnabled));

            data.AddRange(BitConverter.GetBytes(this.SessionPeriod));

            // Clearing first zero-pads a short string; for example, 6 bytes of text are followed
            // by 14 zeros. Math.Min cuts text longer than 20 bytes, so the record stays 28 bytes
            // long.
            Array.Clear(this.SessionPeriodString_bytes, 0, this.SessionPeriodString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.SessionPeriodString), this.SessionPeriodString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.SessionPeriodString), this.SessionPeriodString_bytes.Length));
            data.AddRange(this.SessionPeriodString_bytes);

            data.AddRange(BitConverter.GetBytes(this.PairCode));

            return data.ToArray();
        }


    }
}
