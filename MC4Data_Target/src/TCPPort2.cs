/*
 * Holds the second TCP port's eight 16-bit settings and converts them to and from a flat byte
 * layout. PopulateFrom decodes a device buffer, AsByteArray encodes the same 16 bytes, and
 * CopyFrom duplicates values between instances. The layout matches TCPPort1 except that the third
 * slot is SlaveAddress where TCPPort1 has UnitID. Each property also carries its own UID value,
 * different from the matching TCPPort1 field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace MC4Data_Target
{
    public class TCPPort2 : DataObject
    {
        /* Fields */
        [UID("526c921d-4c16-4092-a6b0-a091f0b67318")]
        public ushort DisableTCPPort{get; set;}

        [UID("03b993bd-b8f1-42ab-9981-c973b0fb714b")]
        public ushort TCPPortNumber{get; set;}

        [UID("13522e06-c107-4137-8137-bc6e0cc0229c")]
        public ushort SlaveAddress{get; set;}
        
        [UID("93003f61-c6b8-436c-81fb-67577348274d")]
        public ushort EnableAccessRestrictions{get; set;}

        [UID("a7ca0fc1-ad63-4698-9f09-4f5fc3ad86ae")]
        public ushort ReadAccessMode{get; set;}
        
        [UID("b45a40dd-5d91-4bd7-8a4f-036a30d0faa5")]
        public ushort RegisterRangeLow{get; set;}
        
        [UID("263e5a08-0a03-4b41-be83-965a26a53446")]
        public ushort RegisterRangeHigh{get; set;}
        
        [UID("0543ebe1-6231-433c-a285-7f51c9712c58")]
        public ushort RestrictEnronRetrieval{get; set;}

        /* Constructors */
        public TCPPort2(MC4DataStore AOwner): base(AOwner)
        {
            // Only Name and the two FieldMapNames entries are set here. The settings stay at zero
            // until they are populated.
            Name = "TCP Port 2";
            FieldMapNames.Add("Configuration");    
            FieldMapNames.Add("Access Control");    
        }

        /* Methods */
        // Populate field values from device buffer data; return the advanced dataindex
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // i is an offset relative to dataindex, and each read adds sizeof(ushort), which is 2.
            // The return value is therefore the byte count, 16, not dataindex + 16. Reads use the
            // machine's byte order. A buffer too short for any read makes ToUInt16 throw, and the
            // settings assigned before it keep their new values.
            int i = 0;

            DisableTCPPort = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            TCPPortNumber = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            SlaveAddress = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            EnableAccessRestrictions = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            ReadAccessMode = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            RegisterRangeLow = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            RegisterRangeHigh = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);
            RestrictEnronRetrieval = BitConverter.ToUInt16(data, dataindex + i); i += sizeof(ushort);

            return i;
        }

        public void CopyFrom(TCPPort2 source)
        {
            // Copies all eight settings in declaration order; Name and FieldMapNames are left
            // untouched. A null source throws on the first line.
            DisableTCPPort = source.DisableTCPPort;
            TCPPortNumber = source.TCPPortNumber;
            SlaveAddress = source.SlaveAddress;
            EnableAccessRestrictions = source.EnableAccessRestrictions;
            ReadAccessMode = source.ReadAccessMode;
            RegisterRangeLow = source.RegisterRangeLow;
            RegisterRangeHigh = source.RegisterRangeHigh;
            RestrictEnronRetrieval = source.RestrictEnronRetrieval;
        }

        public byte[] AsByteArray()
        {
            // Appends each setting as two bytes in the order PopulateFrom expects, so the 16-byte
            // result can be decoded back into an identical TCPPort2. Adding, removing or
            // reordering a field here must be matched in PopulateFrom and CopyFrom.
            List<byte> mcArray = new List<byte>();

            mcArray.AddRange(BitConverter.GetBytes(DisableTCPPort));
            mcArray.AddRange(BitConverter.GetBytes(TCPPortNumber));
            mcArray.AddRange(BitConverter.GetBytes(SlaveAddress)); 
            mcArray.AddRange(BitConverter.GetBytes(EnableAccessRestrictions));
            mcArray.AddRange(BitConverter.GetBytes(ReadAccessMode));
            mcArray.AddRange(BitConverter.GetBytes(RegisterRangeLow));
            mcArray.AddRange(BitConverter.GetBytes(RegisterRangeHigh));
            mcArray.AddRange(BitConverter.GetBytes(RestrictEnronRetrieval));

            return mcArray.ToArray(); ;
        }
    }
}
