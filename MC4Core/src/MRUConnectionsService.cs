/*
 * Keeps the most-recently-used list of device connections in one shared observable collection and
 * mirrors it as a JSON string in the shared application settings, as MRUFilesService does for
 * files. A new or reused connection goes to index 0, and the tail is trimmed to MaxItemCount.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Raize.CodeSiteLogging;
using Newtonsoft.Json;

namespace MC4Core
{
    /// <summary>
    /// Default hands out one shared instance; code that edits MRUConnectionItems directly changes
    /// only memory until SaveItemsToSettings runs.
    /// </summary>
    public class MRUConnectionsService
    {
        private static MRUConnectionsService _MRU;

        public static MRUConnectionsService Default
        {
            get
            {
                // Created on the first read of Default; this check takes no lock.
                if (_MRU == null)
                    _MRU = new MRUConnectionsService();
                return _MRU;
            }
        }

        /// <summary>
        /// Checked only in AddToMRUList, so lowering it trims nothing until the next add, and a
        /// restored list is kept at its stored length.
        /// </summary>
        public int MaxItemCount { get; set; } = 8;

        public ObservableCollection<MRUConnectionItem> MRUConnectionItems = new ObservableCollection<MRUConnectionItem>();

        public void RestoreItemsFromSettings()
        {
            ApplicationSettings sets = SettingsBase.InitializeFromDisk<ApplicationSettings>();
            // Cleared before parsing, so JSON that fails to parse leaves the list empty; the error
            // is logged and not rethrown.
            MRUConnectionItems.Clear();
            try
            {
                List<MRUConnectionItem> lst = JsonConvert.DeserializeObject<List<MRUConnectionItem>>(sets.MRUConnectionsList);
                // Deserializing can return null, for example for the JSON text "null", so items
                // are added only when a list came back.
                if (lst != null)
                {
                    foreach (var item in lst)
                        MRUConnectionItems.Add(item);
                }
            }
            catch (Exception ex)
            {
                CodeSite.SendException("Error on deserializing MRUConnectionItem list", ex);
            }
        }

        public void AddToMRUList(MRUConnectionItem AItem)
        {
            // Matches on all six connection settings, so the same port and baud rate with slave
            // address 2 instead of 1 is a separate entry.
            MRUConnectionItem found = MRUConnectionItems.FirstOrDefault(a => a.IsSameConnection(AItem));
            if (found != null)
                MRUConnectionItems.Remove(found);
            // The passed item replaces any match and goes to the front; with 8 entries and a new
            // one, the count reaches 9 and the last entry is dropped.
            MRUConnectionItems.Insert(0, AItem);

            while (MRUConnectionItems.Count > MaxItemCount)
                MRUConnectionItems.RemoveAt(MRUConnectionItems.Count - 1);

            SaveItemsToSettings();
        }

        public void RemoveFromMRUList(int AIndex)
        {
            // An index out of range throws here, before anything is saved.
            MRUConnectionItems.RemoveAt(AIndex);
            SaveItemsToSettings();
        }

        public void SaveItemsToSettings()
        {
            ApplicationSettings sets = ApplicationSettingsService.Default.AppSettings;
            // The collection is copied to a list and stored as JSON text, which
            // RestoreItemsFromSettings parses back.
            sets.MRUConnectionsList = JsonConvert.SerializeObject(MRUConnectionItems.ToList());
            sets.Save();
            CodeSite.Send("Settings.MRUConnectionsList", sets.MRUConnectionsList);
        }

        public void ClearMRUList()
        {
            MRUConnectionItems.Clear();
            SaveItemsToSettings();
        }
    }
}
