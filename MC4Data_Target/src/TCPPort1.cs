/*
 * Holds the first TCP port's eight 16-bit settings as a DataObject and moves them between three
 * forms. PopulateFrom reads them out of a device byte buffer, AsByteArray writes them into a
 * 16-byte array, and CopyFrom takes them from another instance. The buffer carries no tags or
 * lengths, so all three methods must list the fields in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace MC4Data_Target
{
    public class TCPPort1 : DataObject
    {
        /* Fields */
        [UID("c469e9ed-b15c-4be0-97c0-7063d22bfe47")]
        public ushort DisableTCPPort { get; set; }

        [UID("415a8df0-e2ed-4f42-b3b6-1bb152eebb98")]
        public ushort TCPPortNumber { get; set; }

        [UID("fd5f7651-5083-42de-9822-d31feb03a999")]
        public ushort UnitID { get; set; }

        [UID("836aa93a-4a25-4e16-bf29-de917f7780d1")]
        public ushort EnableAccessRestrictions { get; set; }

        [UID("7c4db41b-4ca6-4ace-874b-4b3635bf22f3")]
        public ushort ReadAccessMode { get; set; }

        [UID("c068a69a-7892-43a5-bf3a-cfd8d5eb9d27")]
        public ushort RegisterRangeLow { get; set; }

        [UID("8e55e4d0-dd42-4324-bbc5-7fe17aa821fd")]
        public ushort RegisterRangeHigh { get; set; }

        [UID("a0a8cd6e-3195-43db-b62c-fa125b186d38")]
        public ushort RestrictEnronRetrieval { get; set; }

        /* Constructors */
        public TCPPort1(MC4DataStore AOwner) : base(AOwner)
        {
            // The constructor sets only Name and the two FieldMapNames entries. The eight settings
            // stay at zero until PopulateFrom or CopyFrom runs.
            Name = "TCP Port 1";
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Access Control");
        }

        /* Methods */
        // Populate field values from device buffer data; return the advanced dataindex
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // p counts bytes from dataindex, so the method returns the bytes consumed, 16 for
            // eight ushorts, rather than an absolute position in data. BitConverter uses the
            // machine's byte order. If data is shorter than dataindex + 16, ToUInt16 throws
            // partway through, and the fields read before it have already been overwritten.
            int p = 0;

            DisableTCPPort = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            TCPPortNumber = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            UnitID = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            EnableAccessRestrictions = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            ReadAccessMode = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            RegisterRangeLow = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            RegisterRangeHigh = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);
            RestrictEnronRetrieval = BitConverter.ToUInt16(data, dataindex + p); p += sizeof(ushort);

            return p;
        }

        public void CopyFrom(TCPPort1 source)
        {
            // Copies the eight values only; Name and FieldMapNames keep this instance's own
            // entries. A null source throws at the first assignment.
            DisableTCPPort = source.DisableTCPPort;
            TCPPortNumber = source.TCPPortNumber;
            UnitID = source.UnitID;
            EnableAccessRestrictions = source.EnableAccessRestrictions;
            ReadAccessMode = source.ReadAccessMode;
            RegisterRangeLow = source.RegisterRangeLow;
            RegisterRangeHigh = source.RegisterRangeHigh;
            RestrictEnronRetrieval = source.RestrictEnronRetrieval;
        }

        public byte[] AsByteArray()
        {
            // Each value is appended as two bytes in the order PopulateFrom reads them. So
            // PopulateFrom(AsByteArray(), 0) restores every field and returns 16.
            List<byte> mcArray = new List<byte>();

            mcArray.AddRange(BitConverter.GetBytes(DisableTCPPort));
            mcArray.AddRange(BitConverter.GetBytes(TCPPortNumber));
            mcArray.AddRange(BitConverter.GetBytes(UnitID));
            mcArray.AddRange(BitConverter.GetBytes(EnableAccessRestrictions));
            mcArray.AddRange(BitConverter.GetBytes(ReadAccessMode));
            mcArray.AddRange(BitConverter.GetBytes(RegisterRangeLow));
            mcArray.AddRange(BitConverter.GetBytes(RegisterRangeHigh));
            mcArray.AddRange(BitConverter.GetBytes(RestrictEnronRetrieval));

            return mcArray.ToArray(); ;
        }
    }
}
