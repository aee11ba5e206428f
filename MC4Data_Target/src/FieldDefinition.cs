/*
 * Describes one device field: its name, category, value range, default, register mnemonic and
 * encoding, and converts between user-level values and raw register contents in a DeviceDataStore.
 * The second constructor reads the encoding parameter string once and, depending on the encoding,
 * stores bit position and length, scale and offset, referenced field GUIDs or a measurement
 * category in fields that the read/write methods use later. Every access method takes an optional
 * store and falls back to DeviceDataStoreService.Current when none is given. Many writers (bit
 * fields, date digits, time-span parts) are read-modify-write sequences: they read the current
 * register, replace one part and write the whole value back to the same store.
 */
using System;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using Raize.CodeSiteLogging;
using MC4File;
using MC4Data_Host;
using MC4Data_Target.ExtensionMethods_UShort;
using MC4Data_Target.ExtensionMethods_Int;
using MC4Data_Target.ExtensionMethods_Enum;
using System.Text.RegularExpressions;

namespace MC4Data_Target
{
    /// <summary>
    /// FieldDefinition
    /// </summary>
    public class FieldDefinition
    {
        public String Name;
        public GroupRecordCategory Category;
        public Int32 MapIndex;
        public FieldDataType DataType;
        public String EnumType;
        /// <summary>
        /// Lower bound of the field's value range; nothing in this class reads it.
        /// </summary>
        public Double DataLow;
        /// <summary>
        /// Upper bound of the range, also used as a length: the fixed byte count for WriteString
        /// and ReadString, and the maximum character count of ResolveEnum's result.
        /// </summary>
        public Double DataHigh;
        /// <summary>
        /// Default value kept as text; this class only stores and copies it.
        /// </summary>
        public String DataDefault;
        public RegisterIndex RegMnemonic;
        public RegisterEncoding RegEncoding;
        /// <summary>
        /// Raw parameter text whose meaning depends on RegEncoding; the constructor parses it into
        /// the fields below.
        /// </summary>
        public String RegEncodingParam;
        public Boolean RegIsStandardized;
        /// <summary>
        /// Set only for the bitmap encodings; for every other encoding it stays 0, which is what
        /// the bit read/write methods then use.
        /// </summary>
        public Int32 RegBitStart;
        public Int32 RegBitLength;
        /// <summary>
        /// Scale and offset are set only by the convert_* encodings with a two-part parameter;
        /// otherwise both keep their default of 0.
        /// </summary>
        public Double RegScale;
        public Double RegOffset;
        /// <summary>
        /// Filled only for the units encodings, where a parameter that does not parse as the enum
        /// becomes NONE.
        /// </summary>
        public MeasurementCategoryIndex MCatIndex;
        /// <summary>
        /// GUIDs of other fields this one refers to, added in the order they appear in the
        /// parameter text; each instance gets its own list from this initializer.
        /// </summary>
        public List<System.Guid> FieldRefs = new List<System.Guid>();

        /// <summary>
        /// Matches three digit runs separated by '/', '-' or '.', so "12/3/4" yields groups 12, 3
        /// and 4; the match is not anchored and may start anywhere in the input.
        /// </summary>
        Regex regexRDATE = new Regex(@"(\d+)[/\-\.](\d+)[/\-\.](\d+)", RegexOptions.Compiled);

        /// <summary>
        /// Overloaded Constructor 1
        /// </summary>
        public FieldDefinition(FieldDefinition source)
        {
            // Copy constructor: it copies every public field, while the regex is built fresh by
            // the field initializer rather than taken from the source.
            Name = source.Name;
            Category = source.Category;
            MapIndex = source.MapIndex;
            DataType = source.DataType;
            EnumType = source.EnumType;
            DataLow = source.DataLow;
            DataHigh = source.DataHigh;
            DataDefault = source.DataDefault;
            RegMnemonic = source.RegMnemonic;
            RegEncoding = source.RegEncoding;
            RegEncodingParam = source.RegEncodingParam;
            RegIsStandardized = source.RegIsStandardized;
            RegBitStart = source.RegBitStart;
            RegBitLength = source.RegBitLength;
            RegScale = source.RegScale;
            RegOffset = source.RegOffset;
            MCatIndex = source.MCatIndex;
            // The list is new and empty here; AddRange copies the GUID values, so the copy and the
            // source never share one list.
            FieldRefs.Clear();
            FieldRefs.AddRange(source.FieldRefs);
        }


        /// <summary>
        /// Overloaded Constructor 2
        /// </summary>
        public FieldDefinition(string name, GroupRecordCategory section, Int32 groupindex,
            FieldDataType datatype, string enumtype, double datalow, double datahigh, string datadefault,
            RegisterIndex regmnem, RegisterEncoding regencoding, string regencodingparam, string regcat, string regunits)
        {
            // The name is logged before any parsing, so a parse exception below can be matched to
            // the last field name in the log.
            CodeSite.Write("FieldDefinition", name);
            Name = name;
            Category = section;
            MapIndex = groupindex;
            DataType = datatype;
            EnumType = enumtype;
            DataLow = datalow;
            DataHigh = datahigh;
            DataDefault = datadefault;
            RegMnemonic = regmnem;
            RegEncoding = regencoding;
            RegEncodingParam = regencodingparam;
            // This constructor always leaves the standardized flag false.
            RegIsStandardized = false;
            // Only the encodings listed here parse the parameter; any other encoding leaves bit,
            // scale, offset and FieldRefs at their defaults.
            switch (regencoding)
            {
                case RegisterEncoding.bitmapbit:
                case RegisterEncoding.bitmapbitinvert:
                    // A single bit index: "3" gives start 3, length 1. Non-numeric text makes
                    // int.Parse throw, which aborts construction.
                    RegBitStart = int.Parse(regencodingparam);
                    RegBitLength = 1;
                    break;
                case RegisterEncoding.bitmapreg:
                    // Expects "start,length": "4,3" gives bits 4 to 6. Any other number of parts
                    // leaves both values at 0 without an error.
                    String[] p = regencodingparam.Split(',');
                    if (p.Length == 2)
                    {
                        RegBitStart = int.Parse(p[0]);
                        RegBitLength = int.Parse(p[1]);
                    }
                    break;

                case RegisterEncoding.convert_f:
                case RegisterEncoding.convert_f_us:
                case RegisterEncoding.convert_ui:
                case RegisterEncoding.convert_us:
                    // Expects "scale,offset", e.g. "0.1,-40" gives scale 0.1 and offset -40.
                    // double.Parse uses the current culture, so the decimal separator follows it.
                    // Any other number of parts leaves both at 0.
                    String[] s = regencodingparam.Split(',');
                    if (s.Length == 2)
                    {
                        RegScale = double.Parse(s[0]);
                        RegOffset = double.Parse(s[1]);
                    }
                    break;
                case RegisterEncoding.formattimeintvl:
                case RegisterEncoding.formattimeintvlmin:
                case RegisterEncoding.resolveregname:
                case RegisterEncoding.resolveregnamearch:
                    // The whole parameter must be one GUID; Guid.Parse throws on malformed text.
                    FieldRefs.Add(System.Guid.Parse(regencodingparam));
                    break;
                case RegisterEncoding.dateMM_YYYY:
                    // Two GUIDs, added to FieldRefs in the order given; any other number of parts
                    // adds none.
                    String[] monthyearuids = regencodingparam.Split(',');
                    if (monthyearuids.Length == 2)
                    {
                        FieldRefs.Add(System.Guid.Parse(monthyearuids[0]));
                        FieldRefs.Add(System.Guid.Parse(monthyearuids[1]));
                    }
                    break;
                case RegisterEncoding.unitsdata:
                case RegisterEncoding.unitsdataro:
                    // On failure TryParse has already set MCatIndex to its default; the explicit
                    // NONE and the logged error make the outcome clear.
                    if (!Enum.TryParse(regencodingparam, out MCatIndex))
                    {
                        CodeSite.SendError("Unknown MCatIndex [" + regencodingparam + "]");
                        MCatIndex = MeasurementCategoryIndex.NONE;
                    }
                    break;
                case RegisterEncoding.unitsstring:
                    // Same parsing as the unitsdata case.
                    if (!Enum.TryParse(regencodingparam, out MCatIndex))
                    {
                        CodeSite.SendError("Unknown MCatIndex [" + regencodingparam + "]");
                        MCatIndex = MeasurementCategoryIndex.NONE;
                    }
                    break;
                case RegisterEncoding.ipaddress4uid:
                    // Exactly four GUIDs are required; with any other count FieldRefs stays empty.
                    String[] octetuids = regencodingparam.Split(',');
                    if (octetuids.Length == 4)
                    {
                        FieldRefs.Add(System.Guid.Parse(octetuids[0]));
                        FieldRefs.Add(System.Guid.Parse(octetuids[1]));
                        FieldRefs.Add(System.Guid.Parse(octetuids[2]));
                        FieldRefs.Add(System.Guid.Parse(octetuids[3]));
                    }
                    break;
            }
        }



        #region Read/Write Methods - Basic

        /// <summary>
        /// WriteUInt16()
        /// </summary>
        public void WriteUInt16(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // A null store means the shared current store; every accessor in this class follows
            // the same fallback.
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Writes one raw 16-bit value at this field's register, with no scaling or range
            // check.
            ADevDataStore.WriteUInt16AtRegisterIndex(this.RegMnemonic, value);
        }

        /// <summary>
        /// ReadUInt16();
        /// </summary>
        public ushort ReadUInt16(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Returns the raw 16-bit register content.
            return ADevDataStore.ReadUInt16AtRegisterIndex(this.RegMnemonic);
        }

        /// <summary>
        /// WriteUInt32()
        /// </summary>
        public void WriteUInt32(uint value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Raw 32-bit write at the field's register index; how it spans registers is up to the
            // store.
            ADevDataStore.WriteUInt32AtRegisterIndex(this.RegMnemonic, value);
        }

        /// <summary>
        /// ReadUInt32();
        /// </summary>
        public uint ReadUInt32(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Raw 32-bit read; the date, RDate, IP address, 32-bit bit-field and UInt conversion
            // readers build on it.
            return ADevDataStore.ReadUInt32AtRegisterIndex(this.RegMnemonic);
        }

        /// <summary>
        /// ReadUInt64LH();
        /// </summary>
        public ulong ReadUInt64LH(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // 64-bit read used by ReadMACAddress2UID.
            return ADevDataStore.ReadUInt64AtRegisterIndexLH(this.RegMnemonic);
        }

        /// <summary>
        /// WriteFloat32()
        /// </summary>
        public void WriteFloat32(float value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Raw float write; the float conversion methods and nothing else in this class scale
            // the value.
            ADevDataStore.WriteFloat32AtRegisterIndex(this.RegMnemonic, value);
        }

        /// <summary>
        /// ReadFloat32();
        /// </summary>
        public float ReadFloat32(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Raw float read, without scale or offset.
            return ADevDataStore.ReadFloat32AtRegisterIndex(this.RegMnemonic);
        }

        /// <summary>
        /// WriteBoolean()
        /// </summary>
        public void WriteBoolean(bool value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // True is stored as 1 and false as 0.
            ADevDataStore.WriteUInt16AtRegisterIndex(this.RegMnemonic, (ushort)(value ? 1 : 0));
        }

        /// <summary>
        /// ReadBoolean();
        /// </summary>
        public bool ReadBoolean(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Only a stored 1 reads as true; 0 and any other value, such as 2, read as false.
            return ADevDataStore.ReadUInt16AtRegisterIndex(this.RegMnemonic) == 1 ? true : false;
        }

        /// <summary>
        /// WriteString()
        /// </summary>
        public void WriteString(string value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Converts to UTF-8 and then fits the bytes into a buffer of exactly DataHigh bytes.
            byte[] fulldata = Encoding.UTF8.GetBytes(value);
            // With DataHigh 8, "abc" becomes 3 bytes followed by 5 zero bytes, and a 10-byte
            // string keeps only its first 8 bytes.
            var tocopy = (int)this.DataHigh;
            var stringdata = new byte[tocopy];
            // Math.Min keeps Array.Copy within both arrays whichever is longer.
            Array.Copy(fulldata, stringdata, Math.Min(fulldata.Length, tocopy));
            ADevDataStore.WriteStringAtRegisterIndex(this.RegMnemonic, stringdata);
        }

        /// <summary>
        /// ReadString();
        /// </summary>
        public string ReadString(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Uses the same DataHigh length as WriteString, so a value written here reads back
            // over the same span.
            int len = (int)this.DataHigh;
            return ADevDataStore.ReadStringAtRegisterIndex(this.RegMnemonic, len);
        }

        /// <summary>
        /// WriteRegAddr()
        /// </summary>
        public void WriteRegAddr(regaddr value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Uses the store's Reg16 accessor, not the UInt16 one, with the regaddr value cast to
            // ushort.
            ADevDataStore.WriteReg16AtRegisterIndex(this.RegMnemonic, (ushort)value);
        }

        /// <summary>
        /// ReadRegAddr();
        /// </summary>
        public regaddr ReadRegAddr(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // The 16-bit result is cast straight to regaddr without a range check.
            return (regaddr)ADevDataStore.ReadReg16AtRegisterIndex(this.RegMnemonic);
        }

        /// <summary>
        /// WriteRegBits()
        /// </summary>
        public void WriteRegBits(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // read target
            ushort current = ReadUInt16(ADevDataStore);
            // modify target
            ushort newValue = current.WriteBits(this.RegBitStart, this.RegBitLength, value);
            // write target
            WriteUInt16(newValue, ADevDataStore);
        }

        /// <summary>
        /// ReadRegBits();
        /// </summary>
        public ushort ReadRegBits(DeviceDataStore ADevDataStore = null)
        {
            // read target
            ushort current = ReadUInt16(ADevDataStore);
            // Returns only the RegBitLength bits starting at RegBitStart, via the ushort
            // extension; with start 4 and length 3 that is bits 4 to 6.
            return current.ReadBits(this.RegBitStart, this.RegBitLength);
        }

        /// <summary>
        /// WriteRegBits32()
        /// </summary>
        public void WriteRegBits32(uint value, DeviceDataStore ADevDataStore = null)
        {
            // read target
            uint current = ReadUInt32(ADevDataStore);
            // modify target
            uint newValue = current.WriteBits(this.RegBitStart, this.RegBitLength, value);
            // write target
            WriteUInt32(newValue, ADevDataStore);
        }

        /// <summary>
        /// ReadRegBits32();
        /// </summary>
        public uint ReadRegBits32(DeviceDataStore ADevDataStore = null)
        {
            // read target
            uint current = ReadUInt32(ADevDataStore);
            // 32-bit form of ReadRegBits, using the same start and length fields.
            return current.ReadBits(this.RegBitStart, this.RegBitLength);
        }

        /// <summary>
        /// WriteDateFormat1Year() - individual field write method
        /// </summary>
        public void WriteDateFormat1Year(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // The year sits in the last two decimal digits of the register as an offset from 2000:
            // 2015 becomes 15, and years before 2000 clamp to 0.
            int y = Math.Max(0, value - 2000);
            // Dividing by 100 keeps the month digits above the year, so only the last two decimal
            // digits change. A register of 1215 keeps 12 here.
            int md = ReadUInt16(ADevDataStore) / 100;
            WriteUInt16((ushort)(md * 100 + y), ADevDataStore);
        }

        /// <summary>
        /// ReadDateFormat1Year()  - individual field read method
        /// </summary>
        public ushort ReadDateFormat1Year(DeviceDataStore ADevDataStore = null)
        {
            // Inverse of the year write: 1215 % 100 = 15, returned as 2015.
            int y = ReadUInt16(ADevDataStore) % 100 + 2000;
            return (ushort)y;
        }

        /// <summary>
        /// WriteDateFormat1Month() - individual field write method
        /// </summary>
        public void WriteDateFormat1Month(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // The month goes into the digits above the last two; those two are kept from the
            // current register, so writing 3 into 1215 gives 315.
            int m = value;
            int d = ReadUInt16(ADevDataStore) % 100;
            WriteUInt16((ushort)(m * 100 + d), ADevDataStore);
        }

        /// <summary>
        /// ReadDateFormat1Month()  - individual field read method
        /// </summary>
        public ushort ReadDateFormat1Month(DeviceDataStore ADevDataStore = null)
        {
            // The month is everything above the last two decimal digits: 1215 / 100 = 12.
            int m = ReadUInt16(ADevDataStore) / 100;
            return (ushort)m;
        }

        /// <summary>
        /// ReadRDate()
        /// </summary>
        public string ReadRDate(DeviceDataStore ADevDataStore = null)
        {
            // The 32-bit register packs the year in bits 16-31, the month in bits 8-15 and the day
            // in bits 0-7.
            var val = ReadUInt32(ADevDataStore);
            int yyyy = (int)(val >> 16);
            int mm = (int)(val >> 8 & 0xff);
            int dd = (int)(val & 0xff);
            // The year is padded to four digits and month and day to two, so 787204 reads as
            // "0012/03/04".
            return String.Format("{0:D4}/{1:D2}/{2:D2}", yyyy, mm, dd);
        }

        /// <summary>
        /// WriteRDate()
        /// </summary>
        public void WriteRDate(string value, DeviceDataStore ADevDataStore = null) 
        { 
            // Stays 0 when the text does not match, so unparsable input clears the register
            // instead of leaving it unchanged.
            var writeValue = (uint)0;
            var m = regexRDATE.Match(value);
            if (m.Success)
            {
                var yyyy = Int32.Parse(m.Groups[1].Value);
                var mm = Int32.Parse(m.Groups[2].Value);
                var dd = Int32.Parse(m.Groups[3].Value);
                // Packs as in ReadRDate: "12/3/4" gives (12 << 16) + (3 << 8) + 4 = 787204.
                writeValue = (uint)((yyyy << 16) + (mm << 8) + dd);
            }
            WriteUInt32(writeValue,ADevDataStore);
        }

        /// <summary>
        /// WriteTimeSpanH() - individual field write method(HH:MM:SS)
        /// </summary>
        public void WriteTimeSpanH(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // The register holds a total of seconds; this splits it into parts, e.g. 3725 becomes
            // 1 h, 2 min, 5 s.
            var oldSpan = (int)ReadUInt16(ADevDataStore);
            int oldH = oldSpan / (60 * 60);
            oldSpan -= oldH * 60 * 60;
            int oldM = oldSpan / 60;
            oldSpan -= oldM * 60;
            int oldS = oldSpan;
            int newH = value;
            int newM = oldM;
            int newS = oldS;
            // Only the hours change, then the parts are recombined and clamped to 65535: setting 2
            // h on 3725 gives 7325, while 19 h gives 68525, which is stored as 65535.
            var newSpan = Math.Min(UInt16.MaxValue, newH * 60 * 60 + newM * 60 + newS);
            WriteUInt16((ushort)newSpan, ADevDataStore);
        }

        /// <summary>
        /// ReadTimeSpanH() - individual field read method
        /// </summary>
        public ushort ReadTimeSpanH(DeviceDataStore ADevDataStore = null)
        {
            // Whole hours of the stored seconds: 3725 / 3600 = 1.
            var oldSpan = (int)ReadUInt16(ADevDataStore);
            int oldH = oldSpan / (60 * 60);
            return (ushort)oldH;
        }

        /// <summary>
        /// WriteTimeSpanM() - individual field write method(HH:MM:SS)
        /// </summary>
        public void WriteTimeSpanM(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // Same split as WriteTimeSpanH; the new minutes are not limited to 59, so 75 minutes
            // just adds 4500 seconds.
            var oldSpan = (int)ReadUInt16(ADevDataStore);
            int oldH = oldSpan / (60 * 60);
            oldSpan -= oldH * 60 * 60;
            int oldM = oldSpan / 60;
            oldSpan -= oldM * 60;
            int oldS = oldSpan;
            int newH = oldH;
            int newM = value;
            int newS = oldS;
            // Replaces the minutes with the clamp used for hours: 5 min on 3725 gives 3905.
            var newSpan = Math.Min(UInt16.MaxValue, newH * 60 * 60 + newM * 60 + newS);
            WriteUInt16((ushort)newSpan, ADevDataStore);
        }

        /// <summary>
        /// ReadTimeSpanM() - individual field read method
        /// </summary>
        public ushort ReadTimeSpanM(DeviceDataStore ADevDataStore = null)
        {
            // Minutes left after whole hours: 3725 gives 2.
            var oldSpan = (int)ReadUInt16(ADevDataStore);
            int oldH = oldSpan / (60 * 60);
            oldSpan -= oldH * 60 * 60;
            int oldM = oldSpan / 60;
            return (ushort)oldM;
        }

        /// <summary>
        /// WriteTimeSpanS() - individual field write method(HH:MM:SS)
        /// </summary>
        public void WriteTimeSpanS(ushort value, DeviceDataStore ADevDataStore = null)
        {
            // Same split; the seconds are replaced and hours and minutes kept.
            var oldSpan = (int)ReadUInt16(ADevDataStore);
            int oldH = oldSpan / (60 * 60);
            oldSpan -= oldH * 60 * 60;
            int oldM = oldSpan / 60;
            oldSpan -= oldM * 60;
            int oldS = oldSpan;
            int newH = oldH;
            int newM = oldM;
            int newS = value;
            // Setting 30 s on 3725 gives 3750, clamped to 65535 like the other parts.
            var newSpan = Math.Min(UInt16.MaxValue, newH * 60 * 60 + newM * 60 + newS);
            WriteUInt16((ushort)newSpan, ADevDataStore);
        }

        /// <summary>
        /// ReadTimeSpanS() - individual field read method
        /// </summary>
        public ushort ReadTimeSpanS(DeviceDataStore ADevDataStore = null)
        {
            // Remainder after hours and minutes: 3725 gives 5.
            var oldSpan = (int)ReadUInt16(ADevDataStore);
            int oldH = oldSpan / (60 * 60);
            oldSpan -= oldH * 60 * 60;
            int oldM = oldSpan / 60;
            oldSpan -= oldM * 60;
            int oldS = oldSpan;
            return (ushort)oldS;
        }

        /// <summary>
        /// WriteConvertFloat()       REG = (MCAT - offset)/scale
        /// </summary>
        public void WriteConvertFloat(float value, DeviceDataStore ADevDataStore = null)
        {
            // Inverse of ReadConvertFloat: with scale 0.1 and offset -40, 25 is stored as (25 +
            // 40) / 0.1 = 650.
            var valueS = (value - this.RegOffset) / this.RegScale;
            WriteFloat32((float)valueS, ADevDataStore);
        }

        /// <summary>
        /// ReadConvertFloat()        MCAT = (REG * scale) + offset
        /// </summary>
        public float ReadConvertFloat(DeviceDataStore ADevDataStore = null)
        {
            // Register 650 with scale 0.1 and offset -40 reads as 650 * 0.1 - 40 = 25.
            var valueS = ReadFloat32(ADevDataStore) * this.RegScale + this.RegOffset;
            return System.Convert.ToSingle(valueS);
        }

        /// <summary>
        /// WriteConvertUShort()     REG = (MCAT - offset)/scale
        /// </summary>
        public void WriteConvertUShort(ushort value, DeviceDataStore ADevDataStore = null)  // must be UINT16
        {
            // Convert.ToUInt16 rounds to the nearest integer (halves to even) and throws
            // OverflowException when the scaled value is outside 0..65535.
            var valueS = (value - RegOffset) / RegScale;
            WriteUInt16(System.Convert.ToUInt16(valueS), ADevDataStore);
        }

        /// <summary>
        ///  ReadConvertUShort()       MCAT = (REG * scale) + offset
        /// </summary>
        public ushort ReadConvertUShort(DeviceDataStore ADevDataStore = null)
        {
            // The scaled result goes through the same rounding and overflow rule.
            var valueS = ReadUInt16(ADevDataStore) * this.RegScale + this.RegOffset;
            return System.Convert.ToUInt16(valueS);
        }

        /// <summary>
        /// WriteConvertUInt()       REG = (MCAT - offset)/scale
        /// </summary>
        public void WriteConvertUInt(uint value, DeviceDataStore ADevDataStore = null)  // must be UINT32
        {
            // Subtracting the double offset makes the arithmetic double; Convert.ToUInt32 rounds
            // and throws outside the uint range.
            var valueS = (value - RegOffset) / RegScale;
            WriteUInt32(System.Convert.ToUInt32(valueS), ADevDataStore);
        }

        /// <summary>
        /// ReadConvertUInt()        MCAT = (REG * scale) + offset
        /// </summary>
        public uint ReadConvertUInt(DeviceDataStore ADevDataStore = null)
        {
            // Same formula as the ushort reader, over the 32-bit register.
            var valueS = ReadUInt32(ADevDataStore) * this.RegScale + this.RegOffset;
            return System.Convert.ToUInt32(valueS);
        }

        /// <summary>
        /// WriteConvertFloatUShort() - individual field write method          REG = (MCAT - offset)/scale
        /// </summary>
        public void WriteConvertFloatUShort(float value, DeviceDataStore ADevDataStore = null)
        {
            // A float value stored in a 16-bit register; the same rounding and overflow rule as
            // WriteConvertUShort applies.
            var valueS = (value - RegOffset) / RegScale;
            WriteUInt16(System.Convert.ToUInt16(valueS), ADevDataStore);
        }

        /// <summary>
        /// ReadConvertFloatUShort()  - individual field read method           MCAT = (REG * scale) + offset
        /// </summary>
        public float ReadConvertFloatUShort(DeviceDataStore ADevDataStore = null)
        {
            // Returns the scaled 16-bit register as a float, so fractional results such as 0.5
            // steps survive.
            var valueS = ReadUInt16(ADevDataStore) * this.RegScale + this.RegOffset;
            return System.Convert.ToSingle(valueS);
        }

        /// <summary>
        /// WriteDateTimeFormat1() - takes DateTime writes MIX register fields
        /// </summary>
        public void WriteDateTimeFormat1(DateTime value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Date and time go into two float registers as decimal digits: the date as month*10000
            // + day*100 + two-digit year, the time as hour*10000 + minute*100 + second, so
            // 13:05:09 becomes 130509.
            float rHighDate = 10000 * value.Month + 100 * value.Day + (value.Year % 100);
            float rHighTime = 10000 * value.Hour + 100 * value.Minute + value.Second;
            ADevDataStore.WriteFloat32AtRegisterIndex(this.RegMnemonic, rHighDate);
            // The time float goes two register indexes after the date float; ReadDateTimeFormat1
            // reads from the same offset.
            ADevDataStore.WriteFloat32AtRegisterIndex((RegisterIndex)((ushort)this.RegMnemonic + 2), rHighTime);
        }

        /// <summary>
        /// ReadDateTimeFormat1() - reads DateTime
        /// </summary>
        public DateTime ReadDateTimeFormat1(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            float rHighDate = ADevDataStore.ReadFloat32AtRegisterIndex(this.RegMnemonic);
            float rHighTime = ADevDataStore.ReadFloat32AtRegisterIndex((RegisterIndex)((ushort)this.RegMnemonic + 2));
            // The year comes back as 2000 plus the last two digits, so the century written is not
            // kept.
            int dtY = Convert.ToInt32(2000 + (rHighDate % 100));
            int dtD = Convert.ToInt32(Math.Floor(rHighDate / 100) % 100);
            int dtM = Convert.ToInt32(Math.Floor(rHighDate / 10000));
            // 130509 decodes as 130509 / 10000 = 13 h, (1305 % 100) = 5 min and 130509 % 100 = 9
            // s.
            int tHH = Convert.ToInt32(Math.Floor(rHighTime / 10000));
            int tMM = Convert.ToInt32(Math.Floor(rHighTime / 100) % 100);
            int tSS = Convert.ToInt32(rHighTime % 100);

            var dt = new DateTime();
            //constructor will fail on bad field values - if error detected use minvalue
            try
            {
                // The DateTime constructor throws when any part is out of range, such as month 0
                // or minute 60.
                dt = new DateTime(dtY, dtM, dtD, tHH, tMM, tSS);
            }
            catch
            {
                // Any failure gives 1 January of year 1 at midnight, which equals
                // DateTime.MinValue, so callers can test for that value.
                dt = new DateTime(1, 1, 1, 0, 0, 0);
            }
            return dt;
        }

        /// <summary>
        /// ReadDateTimeFormat2() - reads DateTime to string combination of short date/time
        /// </summary>
        public string ReadDateTimeFormat2(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Decodes with the same rules as ReadDateTimeFormat1, so invalid registers give the
            // minimum date.
            var dt = this.ReadDateTimeFormat1(ADevDataStore);
            // Short date and time strings follow the current culture, so the text changes with the
            // machine's settings.
            return dt.ToShortDateString() + " " + dt.ToShortTimeString();
        }

        /// <summary>
        /// writes two sequential registers encoding one 32-bit value
        /// WriteComposeULong()  - [1 | 0]     [msword of 2] [lsword of 2]
        /// </summary>
        public void WriteComposeULong(uint value, DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // 0x00012345 splits into high word 0x0001, written at the mnemonic, and low word
            // 0x2345, written at the next index.
            ushort msw = (ushort)((value >> 16) & 0xffff);
            ushort lsw = (ushort)((value >> 00) & 0xffff);
            ADevDataStore.WriteUInt16AtRegisterIndex(this.RegMnemonic, msw);
            ADevDataStore.WriteUInt16AtRegisterIndex((RegisterIndex)((UInt16)this.RegMnemonic + 1), lsw);
        }

        /// <summary>
        /// reads two sequential registers encoding one 32-bit value
        /// ReadComposeULong()
        /// </summary>
        public uint ReadComposeULong(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // read the two registers
            ushort msw = ADevDataStore.ReadUInt16AtRegisterIndex(this.RegMnemonic);
            ushort lsw = ADevDataStore.ReadUInt16AtRegisterIndex((RegisterIndex)((UInt16)this.RegMnemonic + 1));
            // Rebuilds the value from the same order WriteComposeULong writes: (0x0001 << 16) +
            // 0x2345 = 0x00012345.
            uint value = (((uint)msw) << 16) + lsw;
            return value;
        }

        #endregion

        /// <summary>
        /// GetEnumType()
        /// </summary>
        public Type GetEnumType()
        {
            // No type name configured means no enum type; this method and HasValidEnumType then
            // return null and false.
            if (String.IsNullOrEmpty(this.EnumType)) return null;
            // get the specified enumerated type
            var assembly = Assembly.GetExecutingAssembly();
            // The name is looked up only in the MC4Data_Target namespace of the executing
            // assembly; Assembly.GetType returns null when it is not found.
            System.Type enumtype = assembly.GetType(@"MC4Data_Target." + this.EnumType);
            if (enumtype == null) return null;
            // Types that exist but are not enums are treated like missing ones.
            if (!enumtype.IsEnum) return null;
            return enumtype;
        }

        /// <summary>
        /// HasValidEnumType
        /// </summary>
        public bool HasValidEnumType { get { return GetEnumType() != null; } }

        /// <summary>
        /// ReadIPAddress1UID()  - convert 32-bit unsigned to IP4 address string
        /// </summary>
        public string ReadIPAddress1UID(DeviceDataStore ADevDataStore = null) 
        {
            // The octets are taken from the 32-bit value and printed with bits 24-31 first and
            // bits 0-7 last.
            var val32 = ReadUInt32(ADevDataStore);
            var aOctet = val32.ReadBits(0, 8);
            var bOctet = val32.ReadBits(8, 8);
            var cOctet = val32.ReadBits(16, 8);
            var dOctet = val32.ReadBits(24, 8);
            return String.Format("{0}.{1}.{2}.{3}", dOctet, cOctet, bOctet, aOctet);
        }

        /// <summary>
        /// ReadMACAddress2UID()  - convert 64-bit unsigned to MAC address string
        /// </summary>
        public string ReadMACAddress2UID(DeviceDataStore ADevDataStore = null)
        {
            // Only the low 48 bits are used; bits 48-63 of the 64-bit value are ignored.
            var val64 = ReadUInt64LH(ADevDataStore);
            var aOctet = val64 & 0xff;
            var bOctet = (val64 & 0xff00) >> 8;
            var cOctet = (val64 & 0xff0000) >> 16;
            var dOctet = (val64 & 0xff000000) >> 24;
            var eOctet = (val64 & 0xff00000000) >> 32;
            var fOctet = (val64 & 0xff0000000000) >> 40;
            // Each byte prints as two lowercase hex digits, the highest byte first and separated
            // by colons.
            return String.Format("{0:x2}:{1:x2}:{2:x2}:{3:x2}:{4:x2}:{5:x2}", fOctet, eOctet, dOctet, cOctet, bOctet, aOctet);
        }

        /// <summary>
        /// ResolveEnum() - Resolve the Enum
        /// </summary>
        public string ResolveEnum(DeviceDataStore ADevDataStore = null)
        {
            if (ADevDataStore == null)
                ADevDataStore = DeviceDataStoreService.Current;
            // Without a valid enum type this returns a marker text instead of throwing.
            if (!this.HasValidEnumType)
                return "<null enum type>";
            // get the specified enumerated type
            var enumtype = this.GetEnumType();
            string strInput = "";
            // The register's type decides the read: a uint16 register is read directly and a
            // float32 register is read and rounded to a whole number.
            if (ADevDataStore.RegistersDictionary[this.RegMnemonic] as DASRegister_uint16 != null)
            {
                strInput = this.ReadUInt16(ADevDataStore).ToString();
            }
            else
                if (ADevDataStore.RegistersDictionary[this.RegMnemonic] as DASRegister_float32 != null)
            {
                // Math.Round rounds halves to even, so 2.5 resolves to enum value 2.
                strInput = Math.Round(this.ReadFloat32(ADevDataStore)).ToString();
            }
            // Any other register type leaves the input empty, and the method returns "<error>".
            if (strInput == "")
                return "<error>";
            // Enum.Parse accepts any number string, even one with no named member, so undefined
            // values still get this far.
            var currentEnum = Enum.Parse(enumtype, strInput);
            string resolved = ((Enum)currentEnum).GetEnumDescription("ResolveEnum");
            // The description is compared with this exact text; on a match the field name is
            // logged to help trace it, and the text is still returned.
            if (resolved == "enum out of range!")
                CodeSite.Send("-- field: " + this.Name);
            // The result is cut to DataHigh characters: with DataHigh 6, "Enabled" becomes
            // "Enable".
            int olength = Math.Min(resolved.Length, System.Convert.ToInt32(DataHigh));
            return resolved.Substring(0, olength);
        }
    }
}
