/*
 * Holds program-generated settings and converts them to and from one fixed-length byte block. The
 * settings are test values, the open file name, the connected device's ID and comms text, and the
 * log download options. AsByteArray writes the fields in a set order and PopulateFrom reads them
 * back in that same order, so the two must change together or the layout stops matching. The
 * fixed-size byte buffers are shared by both methods as scratch space for the string fields, and
 * their lengths set how many bytes each string takes. CopyFrom copies every value from another
 * instance without going through bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using MC4Core;
using MC4File;

namespace MC4Data_Target
{
    public class InternallyGeneratedData : DataObject
    {
        public InternallyGeneratedData(MC4DataStore AOwner) : base(AOwner)
        {
            // Adds one name per group of fields, in the order the groups appear in the byte
            // layout: dummy values, file info, connected device info, then download options.
            Name = "Internally Generated Data";

            FieldMapNames.Add("Dummy Values");
            FieldMapNames.Add("File Info");
            FieldMapNames.Add("Connected Device Info");
            FieldMapNames.Add("Download Options");
        }

        #region Properties

        /// <summary>
        /// The UID on each property is its field id, and code that looks fields up by id reads it
        /// from this attribute, so each value must stay unique and unchanged.
        /// </summary>
        [UID("6c3a0c21-c375-45ca-ba6d-034b0ea05a4d")]
        public UInt16 Dummy_ushort { get; set; }
        [UID("50913847-a922-44f9-bc79-97bc6cbf26db")]
        public UInt32 Dummy_uint { get; set; }
        [UID("e1abbcc9-9bf6-499e-953e-8d57fd19b296")]
        public Single Dummy_float { get; set; }
        [UID("640d787a-c063-47a4-b7a9-3394f6c14b6f")]
        public String Dummy_string { get; set; }
        [UID("d1e5abcb-5c31-4057-9028-4cfa69049ad8")]
        public Boolean Dummy_bool { get; set; }

        [UID("9fbc4688-6495-4981-aaa9-b67488c7211b")]
        public string CurrentFileName { get; set; }
        [UID("10c9d176-6bcf-4a8d-8e9b-e8a891a25e14")]
        public string ConnectedDeviceID { get; set; }
        [UID("9cf3e6b5-d76c-4caa-93c1-9a79480ec8db")]
        public string ConnectedDeviceComms { get; set; }

        /// <summary>
        /// Every download option is held as a 16-bit value, so each one takes exactly two bytes at
        /// the end of the layout.
        /// </summary>
        [UID("59914cd6-852e-457a-9332-107a7eec09d9")]
        public UInt16 RecordsToDownload { get; set; }
        [UID("329ef13b-d7af-4c1c-bdcc-de053d0c41c7")]
        public UInt16 SelectDailyLogs { get; set; }
        [UID("be27a3d3-6890-43d8-b2f9-1df33a7b2867")]
        public UInt16 SelectIntervalLogs { get; set; }
        [UID("fcc3efd2-0661-4d37-99b9-9b5bedc941c4")]
        public UInt16 SelectMonthlyLogs { get; set; }
        [UID("9f6cbbce-a7a9-4a16-9a4e-b1d3015a5aad")]
        public UInt16 SelectAlarmLogs { get; set; }
        [UID("5684e857-a7af-41ec-8fde-d0c858c59aeb")]
        public UInt16 SelectEventLogs { get; set; }
        [UID("1551be1e-04d7-4399-8d0a-725d2f2891f2")]
        public UInt16 FileNamingMethod { get; set; }
        [UID("77c6863a-daf6-49c2-82d4-c7812f9c802b")]
        public UInt16 SelectMarkAllRead { get; set; }
        [UID("1e7f4c76-7604-40c9-994b-f9c0023a23ad")]
        public UInt16 SelectAutoOpenSDM { get; set; }

        #endregion

        #region FieldMap # 0 Dummy_

        /// <summary>
        /// Scratch buffer whose length fixes Dummy_string at 50 bytes in the layout; it is reused
        /// on every read and write rather than allocated each time.
        /// </summary>
        byte[] Dummy_string_bytes = new byte[50];

        #endregion

        #region FieldMap # 1 Current File Info

        /// <summary>
        /// The file name always takes 255 bytes, and a longer UTF-8 name is cut to this length when
        /// written.
        /// </summary>
        byte[] CurrentFileName_bytes = new byte[255];

        #endregion

        #region FieldMap # 2 Connected Device Info

        /// <summary>
        /// The device ID and the comms text each take 50 bytes in the layout.
        /// </summary>
        byte[] ConnectedDeviceID_bytes = new byte[50];
        byte[] ConnectedDeviceComms_bytes = new byte[50];

        #endregion

        // PopulateFrom copies data from the original byte data into the objects properties.
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // inx counts the bytes consumed from dataindex, for a total of 434: the dummy values
            // take 2+4+4+50+1 = 61, the file name 255, the device info 50+50, and the nine 2-byte
            // options 18.
            int inx = 0;

            // BitConverter reads in the machine's byte order, which is the same order AsByteArray
            // uses when writing.
            Dummy_ushort = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            Dummy_uint = BitConverter.ToUInt32(data, dataindex + inx);
            inx += 4;
            Dummy_float = BitConverter.ToSingle(data, dataindex + inx);
            inx += 4;
            // The whole fixed block is decoded and the zero bytes after the text are trimmed.
            Array.Copy(data, dataindex + inx, Dummy_string_bytes, 0, Dummy_string_bytes.Length);
            Dummy_string = Encoding.UTF8.GetString(Dummy_string_bytes).TrimEnd('\0');
            inx += Dummy_string_bytes.Length;
            // One byte is read here, and ToBoolean gives true for any non-zero value.
            Dummy_bool = BitConverter.ToBoolean(data, dataindex + inx);
            inx += 1;

            // The file name block starts at offset 61, straight after the dummy values.
            Array.Copy(data, dataindex + inx, CurrentFileName_bytes, 0, CurrentFileName_bytes.Length);
            CurrentFileName = Encoding.UTF8.GetString(CurrentFileName_bytes).TrimEnd('\0');
            inx += CurrentFileName_bytes.Length;

            // The device blocks start at offset 316 (61 + 255).
            Array.Copy(data, dataindex + inx, ConnectedDeviceID_bytes, 0, ConnectedDeviceID_bytes.Length);
            ConnectedDeviceID = Encoding.UTF8.GetString(ConnectedDeviceID_bytes).TrimEnd('\0');
            inx += ConnectedDeviceID_bytes.Length;
            Array.Copy(data, dataindex + inx, ConnectedDeviceComms_bytes, 0, ConnectedDeviceComms_bytes.Length);
            ConnectedDeviceComms = Encoding.UTF8.GetString(ConnectedDeviceComms_bytes).TrimEnd('\0');
            inx += ConnectedDeviceComms_bytes.Length;
            
            // The option values start at offset 416 (316 + 100) and run to the end at 434.
            RecordsToDownload = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectDailyLogs = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectIntervalLogs = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectMonthlyLogs = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectAlarmLogs = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectEventLogs = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            FileNamingMethod = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectMarkAllRead = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;
            SelectAutoOpenSDM = BitConverter.ToUInt16(data, dataindex + inx);
            inx += 2;

            return inx; // inx now represents the amount of bytes consumed in data
        }
        /// <summary>
        /// Copies each property one by one; copying a string only shares the reference, since
        /// strings are immutable. The byte buffers are not copied, because they are refilled on
        /// every read or write.
        /// </summary>
        public void CopyFrom(InternallyGeneratedData source)
        {
            Dummy_ushort = source.Dummy_ushort;
            Dummy_uint = source.Dummy_uint;
            Dummy_float = source.Dummy_float;
            Dummy_string = source.Dummy_string;
            Dummy_bool = source.Dummy_bool;

            CurrentFileName = source.CurrentFileName;
            ConnectedDeviceID = source.ConnectedDeviceID;
            ConnectedDeviceComms = source.ConnectedDeviceComms;
            RecordsToDownload = source.RecordsToDownload;
            SelectDailyLogs = source.SelectDailyLogs;
            SelectIntervalLogs = source.SelectIntervalLogs;
            SelectMonthlyLogs = source.SelectMonthlyLogs;
            SelectAlarmLogs = source.SelectAlarmLogs;
            SelectEventLogs = source.SelectEventLogs;
            FileNamingMethod = source.FileNamingMethod;
            SelectMarkAllRead = source.SelectMarkAllRead;
            SelectAutoOpenSDM = source.SelectAutoOpenSDM;
        }

        /// <summary>
        /// Builds the same layout that PopulateFrom reads, always 434 bytes whatever the string
        /// lengths, because each string is padded or cut to the length of its buffer.
        /// </summary>
        public byte[] AsByteArray()
        {
            List<byte> lst = new List<byte>();
            lst.AddRange(BitConverter.GetBytes(Dummy_ushort));
            lst.AddRange(BitConverter.GetBytes(Dummy_uint));
            lst.AddRange(BitConverter.GetBytes(Dummy_float));
            // Clearing first zeroes any bytes left over from a longer earlier string, so they
            // don't end up in this string's padding.
            Array.Clear(Dummy_string_bytes, 0, Dummy_string_bytes.Length);
            // The copy count is the smaller of the encoded length and the buffer size, so a
            // 60-byte string keeps its first 50 bytes and a 10-byte string is followed by 40 zero
            // bytes.
            Array.Copy(Encoding.UTF8.GetBytes(Dummy_string), Dummy_string_bytes, Math.Min(Encoding.UTF8.GetByteCount(Dummy_string), Dummy_string_bytes.Length));
            lst.AddRange(Dummy_string_bytes);
            // GetBytes on a bool gives a single byte, 1 or 0, matching the one byte PopulateFrom
            // reads.
            lst.AddRange(BitConverter.GetBytes(Dummy_bool));

            Array.Clear(CurrentFileName_bytes, 0, CurrentFileName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(CurrentFileName), CurrentFileName_bytes, Math.Min(Encoding.UTF8.GetByteCount(CurrentFileName), CurrentFileName_bytes.Length));
            lst.AddRange(CurrentFileName_bytes);
            Array.Clear(ConnectedDeviceID_bytes, 0, ConnectedDeviceID_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(ConnectedDeviceID), ConnectedDeviceID_bytes, Math.Min(Encoding.UTF8.GetByteCount(ConnectedDeviceID), ConnectedDeviceID_bytes.Length));
            lst.AddRange(ConnectedDeviceID_bytes);
            Array.Clear(ConnectedDeviceComms_bytes, 0, ConnectedDeviceComms_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(ConnectedDeviceComms), ConnectedDeviceComms_bytes, Math.Min(Encoding.UTF8.GetByteCount(ConnectedDeviceComms), ConnectedDeviceComms_bytes.Length));
            lst.AddRange(ConnectedDeviceComms_bytes);
            
            // The options are written in the same order that PopulateFrom reads them.
            lst.AddRange(BitConverter.GetBytes(RecordsToDownload));
            lst.AddRange(BitConverter.GetBytes(SelectDailyLogs));
            lst.AddRange(BitConverter.GetBytes(SelectIntervalLogs));
            lst.AddRange(BitConverter.GetBytes(SelectMonthlyLogs));
            lst.AddRange(BitConverter.GetBytes(SelectAlarmLogs));
            lst.AddRange(BitConverter.GetBytes(SelectEventLogs));
            lst.AddRange(BitConverter.GetBytes(FileNamingMethod));
            lst.AddRange(BitConverter.GetBytes(SelectMarkAllRead));
            lst.AddRange(BitConverter.GetBytes(SelectAutoOpenSDM));

            return lst.ToArray();
        }
    }
}
