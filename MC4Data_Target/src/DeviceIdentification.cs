/*
 * Maps eight device identification text fields to and from a fixed 208-byte block and builds
 * archive paths and file names from them. PopulateFrom and AsByteArray walk the same field order
 * with the same per-field byte buffers, so the buffer widths are the layout: changing one shifts
 * every later field. The buffers are shared scratch space that each read and each write
 * overwrites. The two archive methods match the user's semicolon-separated item lists against six
 * of the fields and join the matches into a directory path or a ".sdf" file name.
 */
using MC4Data_Host;
using MC4Data_Target;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;


namespace MC4Data_Target
{
    public class DeviceIdentification : DataObject
    {

        #region Fields/Properties

        [UID("ede2c49c-d05e-4f38-b40c-9361c410700b")]
        public string CompanyName { get; set; }

        [UID("dcc98517-df06-42f7-9083-2147be34cc53")]
        public string SiteWellName { get; set; }

        [UID("8e803d11-0e02-46f1-8dcc-cfe7da7f6034")]
        public string FieldLeaseName { get; set; }

        [UID("f2217522-5524-4bca-8d86-93bbe6df2ce5")]
        public string LocationName { get; set; }
        [UID("9a12e16e-81c4-474d-a348-65ea888de4f3")]
        public string DeviceMeterName { get; set; }
        [UID("eef050a2-b0df-4057-90c9-7816963a9fbc")]
        public string LegalDescription { get; set; }

        [UID("4ba432cd-2508-4edd-ae6c-bc753deec46f")]
        public string MeasurementType { get; set; }

        [UID("cd917ad6-9122-4b87-adbd-5aafb85f07e4")]
        public string UserNote { get; set; }

        #endregion

        //data structures
        private byte[] CompanyName_bytes = new byte[20];
        private byte[] SiteWellName_bytes = new byte[20];
        private byte[] FieldLeaseName_bytes = new byte[20];
        private byte[] LocationName_bytes = new byte[20];
        private byte[] DeviceMeterName_bytes = new byte[10];
        private byte[] LegalDescription_bytes = new byte[34];
        private byte[] MeasurementType_bytes = new byte[20];
        private byte[] UserNote_bytes = new byte[64];


        public DeviceIdentification(MC4DataStore AOwner)
            : base(AOwner)
        {
            this.Name = "Device Identification";
            this.FieldMapNames.Add("Configuration");
        }

        /// <summary>
        /// Reads eight consecutive zero-padded UTF-8 fields starting at data[dataindex] and returns
        /// the bytes consumed, 20+20+20+20+10+34+20+64 = 208, so a caller can step past the block.
        /// The array must hold 208 bytes from dataindex, or Array.Copy throws after the earlier
        /// properties have already been set. TrimEnd removes only trailing zero bytes, so any other
        /// padding stays in the text.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            int pos = 0;

            Array.Copy(data, dataindex + pos, CompanyName_bytes, 0, CompanyName_bytes.Length); pos += CompanyName_bytes.Length;
            this.CompanyName = Encoding.UTF8.GetString(CompanyName_bytes).TrimEnd('\0');

            Array.Copy(data, dataindex + pos, SiteWellName_bytes, 0, SiteWellName_bytes.Length); pos += SiteWellName_bytes.Length;
            this.SiteWellName = Encoding.UTF8.GetString(SiteWellName_bytes).TrimEnd('\0');

            Array.Copy(data, dataindex + pos, FieldLeaseName_bytes, 0, FieldLeaseName_bytes.Length); pos += FieldLeaseName_bytes.Length;
            this.FieldLeaseName = Encoding.UTF8.GetString(FieldLeaseName_bytes).TrimEnd('\0');

            Array.Copy(data, dataindex + pos, LocationName_bytes, 0, LocationName_bytes.Length); pos += LocationName_bytes.Length;
            this.LocationName = Encoding.UTF8.GetString(LocationName_bytes).TrimEnd('\0');

            Array.Copy(data, dataindex + pos, DeviceMeterName_bytes, 0, DeviceMeterName_bytes.Length); pos += DeviceMeterName_bytes.Length;
            this.DeviceMeterName = Encoding.UTF8.GetString(DeviceMeterName_bytes).TrimEnd('\0');

            Array.Copy(data, dataindex + pos, LegalDescription_bytes, 0, LegalDescription_bytes.Length); pos += LegalDescription_bytes.Length;
            this.LegalDescription = Encoding.UTF8.GetString(LegalDescription_bytes).TrimEnd('\0');
            
            Array.Copy(data, dataindex + pos, MeasurementType_bytes, 0, MeasurementType_bytes.Length); pos += MeasurementType_bytes.Length;
            this.MeasurementType = Encoding.UTF8.GetString(MeasurementType_bytes).TrimEnd('\0');

            Array.Copy(data, dataindex + pos, UserNote_bytes, 0, UserNote_bytes.Length); pos += UserNote_bytes.Length;
            this.UserNote = Encoding.UTF8.GetString(UserNote_bytes).TrimEnd('\0');
            
            return pos;
        }

        /// <summary>
        /// Copies only the eight string properties and leaves the byte buffers alone, since every
        /// encode or decode refills them.
        /// </summary>
        public void CopyFrom(DeviceIdentification source)
        {
            this.CompanyName = source.CompanyName;
            this.SiteWellName = source.SiteWellName;
            this.FieldLeaseName = source.FieldLeaseName;
            this.LocationName = source.LocationName;
            this.DeviceMeterName = source.DeviceMeterName;
            this.LegalDescription = source.LegalDescription;
            this.MeasurementType = source.MeasurementType;
            this.UserNote = source.UserNote;
        }


        /// <summary>
        /// Builds the 208-byte block in the same field order that PopulateFrom reads. Each buffer
        /// is filled with at most its width in UTF-8 bytes. A 12-byte meter name in the 10-byte
        /// DeviceMeterName field keeps its first 10 bytes, and a 3-byte name is followed by 7 zero
        /// bytes. Every property must be non-null, because GetBytes is called on each one.
        /// </summary>
        public byte[] AsByteArray()
        {
            List<byte> data = new List<byte>();

            // Zeroing first stops bytes from a longer earlier value from trailing after a shorter
            // new one.
            Array.Clear(this.CompanyName_bytes, 0, this.CompanyName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.CompanyName), this.CompanyName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.CompanyName), this.CompanyName_bytes.Length));
            data.AddRange(this.CompanyName_bytes);

            Array.Clear(this.SiteWellName_bytes, 0, this.SiteWellName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.SiteWellName), this.SiteWellName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.SiteWellName), this.SiteWellName_bytes.Length));
            data.AddRange(this.SiteWellName_bytes);

            Array.Clear(this.FieldLeaseName_bytes, 0, this.FieldLeaseName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.FieldLeaseName), this.FieldLeaseName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.FieldLeaseName), this.FieldLeaseName_bytes.Length));
            data.AddRange(this.FieldLeaseName_bytes);

            Array.Clear(this.LocationName_bytes, 0, this.LocationName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.LocationName), this.LocationName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.LocationName), this.LocationName_bytes.Length));
            data.AddRange(this.LocationName_bytes);

            Array.Clear(this.DeviceMeterName_bytes, 0, this.DeviceMeterName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.DeviceMeterName), this.DeviceMeterName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.DeviceMeterName), this.DeviceMeterName_bytes.Length));
            data.AddRange(this.DeviceMeterName_bytes);

            Array.Clear(this.LegalDescription_bytes, 0, this.LegalDescription_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.LegalDescription), this.LegalDescription_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.LegalDescription), this.LegalDescription_bytes.Length));
            data.AddRange(this.LegalDescription_bytes);

            Array.Clear(this.MeasurementType_bytes, 0, this.MeasurementType_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.MeasurementType), this.MeasurementType_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.MeasurementType), this.MeasurementType_bytes.Length));
            data.AddRange(this.MeasurementType_bytes);

            Array.Clear(this.UserNote_bytes, 0, this.UserNote_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.UserNote), this.UserNote_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.UserNote), this.UserNote_bytes.Length));
            data.AddRange(this.UserNote_bytes);

            return data.ToArray();
        }


        /// <summary>
        /// Only MeasurementType answers true, and every other property gets the base class's normal
        /// handling.
        /// </summary>
        protected override bool IsBypassChangeCheck(PropertyInfo APropInfo)
        {
            return APropInfo.Name == "MeasurementType";
        }

        /// <summary>
        /// Starts at the default archive download directory and appends one directory level for
        /// each token of SelectedStoragePathItemsList, in token order, using the matching item's
        /// ToString text. A token must equal a SampleText exactly. Unmatched or empty tokens are
        /// skipped, and a duplicate token adds its level twice. With "Company Name;Location Name"
        /// the result is base\company\location. MeasurementType and UserNote are never offered as
        /// items.
        /// </summary>
        public string GetArchiveFileStoragePath()
        {
            List<ArchiveFileNamingItem> ArchFields = new List<ArchiveFileNamingItem>();

            ArchFields.Add(new ArchiveFileNamingItem("Company Name", this.CompanyName));
            ArchFields.Add(new ArchiveFileNamingItem("Site/Well Name", this.SiteWellName));
            ArchFields.Add(new ArchiveFileNamingItem("Field/Lease Name", this.FieldLeaseName));
            ArchFields.Add(new ArchiveFileNamingItem("Location Name", this.LocationName));
            ArchFields.Add(new ArchiveFileNamingItem("Legal Description", this.LegalDescription));
            ArchFields.Add(new ArchiveFileNamingItem("Device/Meter Name", this.DeviceMeterName));


            UserSettingsHost uos = UserOptionsHostService.Default.UserSettings;


            //Directory takes no file prefix and no extension.   no Timestamp

            string[] dataParts = UserOptionsHostService.Default.UserSettings.SelectedStoragePathItemsList.Split(';');

            string storagePath = UserOptionsHostService.Default.UserSettings.DefaultArchiveDataDownloadDirectory;

            foreach (var item in dataParts)
            {
                // FirstOrDefault returns null when no item's SampleText matches, and the null
                // check below is how unknown tokens are skipped.
                var namingItem = ArchFields.Where(x => x.SampleText == item).FirstOrDefault();
                if (namingItem != null)
                {
                    storagePath = Path.Combine(storagePath, namingItem.ToString());
                }
            }

            return storagePath;
        }



        /// <summary>
        /// Joins the optional prefix and each matched item with underscores, adds the optional
        /// local "_yyyyMMdd_HHmmss" timestamp, then appends ".sdf". With no prefix, one matched
        /// item "North" and the timestamp on, the text builds as "_North_&lt;stamp&gt;" and ends as
        /// "North_&lt;stamp&gt;.sdf".
        /// </summary>
        public string GetArchiveDataFileName()
        {
            List<ArchiveFileNamingItem> ArchFields = new List<ArchiveFileNamingItem>();

            ArchFields.Add(new ArchiveFileNamingItem("Company Name", this.CompanyName));
            ArchFields.Add(new ArchiveFileNamingItem("Site/Well Name", this.SiteWellName));
            ArchFields.Add(new ArchiveFileNamingItem("Field/Lease Name", this.FieldLeaseName));
            ArchFields.Add(new ArchiveFileNamingItem("Location Name", this.LocationName));
            ArchFields.Add(new ArchiveFileNamingItem("Legal Description", this.LegalDescription));
            ArchFields.Add(new ArchiveFileNamingItem("Device/Meter Name", this.DeviceMeterName));


            UserSettingsHost uos = UserOptionsHostService.Default.UserSettings;


            string[] dataParts = UserOptionsHostService.Default.UserSettings.SelectedDataFileNameItemsList.Split(';');

            string file = uos.AddFileNamePrefix ? uos.FileNamePrefix : "";

            foreach (var item in dataParts)
            {
                var namingItem = ArchFields.Where(x => x.SampleText == item).FirstOrDefault();

                if (namingItem != null)
                {
                    file = file + "_" + namingItem.ToString();
                }
            }

            string dateTime = string.Format("_{0:yyyyMMdd_HHmmss}", DateTime.Now);

            file = file + (UserOptionsHostService.Default.UserSettings.AppendFileNameTimestamp ? dateTime : "");
            // TrimStart drops the leading separator left when there is no prefix, but it also
            // strips any underscores that begin the prefix itself. If nothing remains, the name
            // falls back to "No Filename".
            file = file.TrimStart('_');
            if (file == "")
                file = "No Filename";
            file = file + ".sdf";

            return file;




        }


    }
}
