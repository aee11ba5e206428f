/*
 * Keeps a most-recently-used list of files, each paired with a target platform, in one shared
 * observable collection, and mirrors that list as a JSON string in the application settings.
 * RestoreItemsFromSettings fills the collection from the settings. Every add, remove or clear then
 * writes the whole list back through SaveItemsToSettings, so the settings follow the collection
 * after each change. New or reused entries go to index 0, and the tail is trimmed to MaxItemCount.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.DataAnnotations;
using System.IO;
using Raize.CodeSiteLogging;
using Newtonsoft.Json;

namespace MC4Core
{   
    public class MRUFilesService
    {
        private static MRUFilesService _MRU;

        /// <summary>
        /// Creates one instance on first access and returns it after that. The public constructor
        /// still allows separate instances, which share the settings storage but not the
        /// collection.
        /// </summary>
        public static MRUFilesService Default
        {
            get
            {
                if (_MRU == null)
                    _MRU = new MRUFilesService();
                return _MRU;
            }
        }

        /// <summary>
        ///The number of max items in the list
        /// </summary>
        public int MaxItemCount { get; set; } = 8;

        /// <summary>
        /// Public field that views bind to. Index 0 is the most recent item, and the serialized
        /// order is the same as the collection order.
        /// </summary>
        public ObservableCollection<MRUFileItem> MRUFileItems = new ObservableCollection<MRUFileItem>();

        /// <summary>
        /// Use Default to get the shared instance
        /// </summary>
        public MRUFilesService()
        {
        }

        /// <summary>
        /// Read serialized JSON format string from Settings and deserialize it to list of MRUFileItem objects
        /// </summary>
        public void RestoreItemsFromSettings()
        {
            ApplicationSettings sets = SettingsBase.InitializeFromDisk<ApplicationSettings>();

            // The list is cleared before parsing. If deserialization throws or returns null, the
            // list ends up empty instead of keeping the old entries.
            MRUFileItems.Clear();
            try
            {
                List<MRUFileItem> lst = JsonConvert.DeserializeObject<List<MRUFileItem>>(sets.MRUFilesList);
                if (lst != null)
                {
                    foreach(var item in lst)
                        MRUFileItems.Add(item);
                }
            }
            catch (Exception ex)
            {
                CodeSite.SendException("Error on deserializing MRUFileItem list", ex);
            }
        }

        /// <summary>
        /// Add new file name to the MRU list.
        /// If it already exists, then move it on the first place.
        /// Items over the max item count are removed from the end of the list.
        /// </summary>
        /// <param name="AFilename"></param>
        public void AddUpdateMRUList(string AFilename, string ATarget)
        {
            CodeSite.Send("AddUpdateMRUList(" + AFilename + ", " + ATarget + ")");

            // set the file modifi time, but if not exist then 1.1.1900
            DateTime fileModifyTime = new DateTime(1900, 1, 1);
            // A name that is not an existing file, such as a connection string, keeps the
            // 1900-01-01 placeholder time.
            if (File.Exists(AFilename))
                fileModifyTime = File.GetLastWriteTime(AFilename);

            // An entry is identified by the pair FileName and TargetPlatform, both compared with
            // ordinal string equality. The same file under another target becomes a separate
            // entry.
            MRUFileItem fileItem = MRUFileItems.Where(a => a.FileName == AFilename && a.TargetPlatform == ATarget).FirstOrDefault();
            if(fileItem == null)
                fileItem = new MRUFileItem(AFilename, ATarget);
            else
                MRUFileItems.Remove(fileItem);

            fileItem.FileModifyTime = fileModifyTime; 
            // Example with MaxItemCount 8 and eight items: a new entry makes nine, and the loop
            // drops the oldest one at index 8. A found entry was removed first, so the count stays
            // at eight and nothing is dropped.
            MRUFileItems.Insert(0, fileItem);

            while (MRUFileItems.Count > MaxItemCount)
            {
                 MRUFileItems.RemoveAt(MRUFileItems.Count - 1);
            }

            foreach (var fs in MRUFileItems)
                CodeSite.Send(fs.ToString() ?? "");

            SaveItemsToSettings();
        }

        /// <summary>
        /// To add MRUFileItem directly, use on establish connected mode, when no Filename knows, just a connection string
        /// </summary>
        /// <param name="AItem"></param>
        public void AddToMRUList(MRUFileItem AItem)
        {
            if (AItem == null)
                return;

            DateTime fileModifyTime = new DateTime(1900, 1, 1);
            if (File.Exists(AItem.FileName))
                fileModifyTime = File.GetLastWriteTime(AItem.FileName);

            // Matching here goes through Contains and so uses MRUFileItem's own equality, not the
            // FileName and TargetPlatform match of AddUpdateMRUList.
            if (MRUFileItems.Contains(AItem))
                MRUFileItems.Remove(AItem);

            AItem.FileModifyTime = fileModifyTime;
            MRUFileItems.Insert(0, AItem);

            while (MRUFileItems.Count > MaxItemCount)
            {
                MRUFileItems.RemoveAt(MRUFileItems.Count - 1);
            }

            SaveItemsToSettings();
        }

        /// <summary>
        /// remove an item from MRUList 
        /// </summary>
        /// <param name="AIndex"></param>
        public void RemoveFromMRUList(int AIndex)
        {
             // AIndex must lie within 0..Count-1. Otherwise ObservableCollection throws and
             // nothing is saved.
             MRUFileItems.RemoveAt(AIndex);
             SaveItemsToSettings();
        }

        /// <summary>
        /// serialize JSON format from MRUList and save it to Settings
        /// </summary>
        public void SaveItemsToSettings()
        {
            List<MRUFileItem> lst = MRUFileItems.ToList();

            // The shared settings object takes the list and is written back, so a later save of
            // it keeps the list.
            ApplicationSettings sets = ApplicationSettingsService.Default.AppSettings;
            sets.MRUFilesList = JsonConvert.SerializeObject(lst);
            sets.Save();

            CodeSite.Send("Settings.MRUFilesList", sets.MRUFilesList);

        }

        /// <summary>
        /// remove all items from MRUList
        /// </summary>
        public void ClearMRUList()
        {
            MRUFileItems.Clear();
            SaveItemsToSettings();
        }
    }
}
