/*
 * Builds a register-level change report. The current device store's change list against the device
 * original is copied unfiltered into an observable collection, and ProduceRegistersChangeReport
 * reruns that copy and writes each item to the debug log between start and end markers.
 * RegistersChangeReportService lazily creates and reuses a single instance.
 */
using System.Collections.Generic;

using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;


using MC4File;

namespace MC4Data_Target
{
    public class RegistersChangeReport
    {

        public System.Collections.ObjectModel.ObservableCollection<RegisterChangeReportItem> ChangeReportItems =
                    new System.Collections.ObjectModel.ObservableCollection<RegisterChangeReportItem>();

        public void UpdateChangeReportItems()
        {

            List<RegisterChangeReportItem> fullChangeReport = DeviceDataStoreService.Current.GatherChangeList(DeviceDataStoreService.Original);

            // Cleared first so each call replaces the previous list instead of appending to it.
            this.ChangeReportItems.Clear();

            foreach (RegisterChangeReportItem cri in fullChangeReport)
            {
                this.ChangeReportItems.Add(cri);
               
            }
        }

        public void ProduceRegistersChangeReport()
        {
            UpdateChangeReportItems();
            MC4DebugLogs.DebugLogsService.Default.LogStart_RegisterChangeReport("");
            foreach (RegisterChangeReportItem cri in this.ChangeReportItems)
            {

                // Each line shows the category, old and new register bytes in hex, the register's
                // description with its numeric index in parentheses, and its Modbus address.
                string logEntry = string.Format("{0} | {1} -> {2} | {3} ({4}), Address {5}", cri.RegisterCategory, cri.OriginalRegister.GetHexByteString(), cri.NewRegister.GetHexByteString(), cri.RegisterIndex.GetEnumDescription(), (int)cri.RegisterIndex, cri.ModbusAddress);

                MC4DebugLogs.DebugLogsService.Default.Log_RegisterChangeReport(logEntry);
            }
            MC4DebugLogs.DebugLogsService.Default.LogEnd_RegisterChangeReport();
        }

    }
    public static class RegistersChangeReportService
    {
        private static RegistersChangeReport _Default = null;

        public static RegistersChangeReport Default
        {
            get
            {
                if (_Default == null)
                    _Default = new RegistersChangeReport();

                return _Default;
            }
        }
    }
}
