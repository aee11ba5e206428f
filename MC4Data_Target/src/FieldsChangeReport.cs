/*
 * Builds a per-field change report. The current store's change list against a source store is
 * filtered by register encoding, enum values are turned into their descriptions, and the items are
 * kept in two observable collections: every kept item, and only those still differing.
 * ProduceFieldsChangeReport reruns that update and logs every kept item, changed or not, between
 * start and end markers. FieldsChangeReportService lazily creates one report bound to the file
 * original and one bound to the device original.
 */
using System;
using System.Collections.Generic;

using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;

using MC4File;

namespace MC4Data_Target
{
    public class FieldsChangeReport
    {
        private MC4DataStore SourceDS;

        public System.Collections.ObjectModel.ObservableCollection<ChangeReportItem> ChangeReportItems =
                    new System.Collections.ObjectModel.ObservableCollection<ChangeReportItem>();

        /// <summary>
        /// Subset of ChangeReportItems whose values still differ after enum values become
        /// descriptions, so two enum values sharing one description drop out here.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ChangeReportItem> FilteredChangeReportItems =
                    new System.Collections.ObjectModel.ObservableCollection<ChangeReportItem>();

        public FieldsChangeReport(MC4DataStore srcDS)
        {
            this.SourceDS = srcDS;
        }

        public void UpdateChangeReportItems()
        {

            List<ChangeReportItem> fullChangeReport = MC4DataStoreService.Current.GatherChangeList(SourceDS);

            // Both collections are cleared before the loop, so each call replaces earlier results
            // rather than appending; if a later step throws, they stay partly filled.
            this.ChangeReportItems.Clear();
            this.FilteredChangeReportItems.Clear();

            foreach (ChangeReportItem cri in fullChangeReport)
            {
                FieldDefinition fd = cri.FieldDef;

                // Items with any of these four encodings are left out of both collections.
                if(fd.RegEncoding == RegisterEncoding.resolveenum)
                {
                    //no report
                }
                else if (fd.RegEncoding == RegisterEncoding.resolveenumbits)
                {
                    //no report
                }
                else if (fd.RegEncoding == RegisterEncoding.unitsdata)
                {
                    //no report
                }
                else if (fd.RegEncoding == RegisterEncoding.unitsdataro)
                {
                    //no report
                }
                else
                {
                    this.ChangeReportItems.Add(cri);
                    if (fd.HasValidEnumType)
                    {
                        Type enumType = fd.GetEnumType();

                        string origVal = cri.OriginalValue;
                        string newVal = cri.NewValue;

                        // Enum.Parse throws if a stored value is neither a name nor a number of
                        // enumType, which ends the update early.
                        var v1 = Enum.Parse(enumType, cri.OriginalValue);
                        string originalValue = ((Enum)v1).GetEnumDescription();

                        var v2 = Enum.Parse(enumType, cri.NewValue);
                        string newValue = ((Enum)v2).GetEnumDescription();

                        // Overwrites the item's own values, so the log and both collections show
                        // descriptions; a null description becomes an empty string.
                        cri.OriginalValue = originalValue == null ? "" : originalValue;
                        cri.NewValue = newValue == null ? "" : newValue;
                    }
                    if (cri.OriginalValue != cri.NewValue)
                    {
                        this.FilteredChangeReportItems.Add(cri);
                    }
                }
            }
        }

        public void ProduceFieldsChangeReport()
        {
            UpdateChangeReportItems();
            MC4DebugLogs.DebugLogsService.Default.LogStart_FieldChangeReport("");
            foreach (ChangeReportItem cri in this.ChangeReportItems)
            {
                FieldDefinition fd = cri.FieldDef;

                string dataType = Enum.GetName(typeof(FieldDataType), fd.DataType);

                string fullName = string.Format("{0} ({1})", cri.FieldName, cri.FieldIndex);
                // Values are bracketed and a trailing asterisk marks a real change, e.g. original
                // 3 and new 5 give "[3] -> [5] *", while equal values give "[3] -> [3]".
                string change = "[" + cri.OriginalValue + "] -> [" + cri.NewValue + "]" + (cri.OriginalValue != cri.NewValue ? " *" : "");

                // Left-aligned padding to 11, 25, 45 and 60 characters lines up the first four
                // columns across log lines, followed by the register mnemonic, encoding and
                // encoding parameter.
                string logEntry = string.Format("{0,-11} {1,-25} {2,-45} {3,-60} {4} | {5} {6}", dataType, cri.ConfigPageName, fullName, change, fd.RegMnemonic.GetEnumDescription(), fd.RegEncoding.GetEnumDescription(), fd.RegEncodingParam);

                MC4DebugLogs.DebugLogsService.Default.Log_FieldChangeReport(logEntry);
            }
            MC4DebugLogs.DebugLogsService.Default.LogEnd_FieldChangeReport();
        }



    }

    public static class FieldsChangeReportService
    {
        private static FieldsChangeReport _File = null;
        private static FieldsChangeReport _Device = null;

        public static FieldsChangeReport File
        {
            get
            {
                if (_File == null)
                    _File = new FieldsChangeReport(MC4DataStoreService.FileOriginal);

                return _File;
            }
        }

        public static FieldsChangeReport Device
        {
            get
            {
                if (_Device == null)
                    _Device = new FieldsChangeReport(MC4DataStoreService.DeviceOriginal);

                return _Device;
            }
        }
    }
}
