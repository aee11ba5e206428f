/*
 * Holds a fixed catalog of selectable device registers, keyed by register address, and hands out
 * filtered views of it. A single shared instance is created on first use. Building it runs the
 * collection initializer, which constructs every RegisterSelectionItem and so reads the register
 * store and the measurement-unit services for each entry. Callers then ask GetSelectionList for a
 * usage such as DISP, ALAR, ARCH or INC. They get back the catalog entries whose usage flags
 * match, in ascending address order.
 */
using System.Collections.Generic;
using System.Linq;


namespace MC4Data_Target
{
    /// <summary>
    /// Catalog of selectable registers, normally reached through Default. The implicit public
    /// constructor still allows separate instances, and each one builds its own fresh set of items.
    /// </summary>
    public class DeviceRegisterSelections
    {
        /// <summary>
        /// Backing field for Default; it stays null until the first read of Default.
        /// </summary>
        static DeviceRegisterSelections _Singleton = null;
        /// <summary>
        /// The first read creates the instance, which builds the whole RegisterSelectionItems
        /// table. DeviceDataStoreService.Current and MeasurementUnitsService.Working must therefore
        /// already hold entries for every RegisterIndex and category used in the table before
        /// anything touches Default. Later reads return that same object without rebuilding it.
        /// </summary>
        public static DeviceRegisterSelections Default
        {
            get
            {
                // Only the first read finds null and creates the instance; every later read skips
                // this branch and returns the stored object.
                if (_Singleton == null)
                    _Singleton = new DeviceRegisterSelections();
                return _Singleton;
            }
        }

        /// <summary>
        /// Returns the catalog entries that RegisterSelectionItem.IsForUsageType accepts for the
        /// given usage. All returns every entry, and an enum value that IsForUsageType does not
        /// handle yields an empty list. With the table below, INC yields only 8290. DO and HART
        /// yield an empty list, because no entry's tag string contains "_DO" or "_HART".
        /// </summary>
        public List<RegisterSelectionItem> GetSelectionList(SelectionUsageType usagetype)
        {
            // Enumerating a SortedDictionary visits keys in ascending order, so the result is
            // ordered by address. For ARCH it starts 1220, 8248, 8268, 8276, 8286 and ends 8407,
            // 8507, 8607, eighteen entries in all. A new list is built on each call, so callers
            // may add to it or remove from it without touching the catalog. The items in it are
            // the catalog's own objects, though, so changing one (for example its
            // DisplayNameFilter) changes it for every other holder.
            List<RegisterSelectionItem> retval = RegisterSelectionItems
                .Select(r => r.Value)
                .Where(x => x.IsForUsageType(usagetype)).ToList();
            return retval;
        }

        /// <summary>
        /// Table of selectable registers keyed by address; each key repeats the first constructor
        /// argument. The initializer calls Add, so a repeated key would throw while the catalog is
        /// built. The fourth argument is a pipe-separated usage tag string, the fifth an
        /// alternative display name and the sixth an archive name; an empty string in either means
        /// fall back to the next name. For example, 8292 shows as "Device Temperature" normally and
        /// as "Internal Temperature" when filtered for ARCH. 8286 shows as "Active K-Factor" under
        /// ARCH, and otherwise as "T1 Active K-Factor" because its alternative name is empty.
        /// </summary>
        public SortedDictionary<uint, RegisterSelectionItem> RegisterSelectionItems = new SortedDictionary<uint, RegisterSelectionItem>()
        {
            /********************Device Status 1200********************/
            { 1207, new RegisterSelectionItem(1207, "Real Date", RegisterIndex.RTdata_DeviceData_RealTime_RealDate,"_DISP","","")},
            { 1209, new RegisterSelectionItem(1209, "Real Time", RegisterIndex.RTdata_DeviceData_RealTime_RealTime,"_DISP","","")},
            {
                1220, new RegisterSelectionItem(1220, "CPU Percentage",
                    RegisterIndex.RTdata_DeviceData_RealTime_CpuPercentage, "_ARCH","","")
            },

            /********************8212********************/
            {
                8212, new RegisterSelectionItem(8212, "T1 Grand Total",
                    RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal, "_DISP|_ALAR","","")
           },
            {
                8214, new RegisterSelectionItem(8214, "T1 Instantaneous Flow Rate",
                    RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1InstantaneousFlowRate, "_DISP|_ALAR","","")
           },
            {
                8216, new RegisterSelectionItem(8216, "T1 Daily Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyTotal, "_DISP|_ALAR","","")
            },
            {
                8218, new RegisterSelectionItem(8218, "T1 Hourly Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal, "_DISP|_ALAR","","")
            },
            {
                8220, new RegisterSelectionItem(8220, "T1 Monthly Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal, "_DISP|_ALAR","","")
            },
            {
                8222, new RegisterSelectionItem(8222, "T1 Polling Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PollingTotal, "_DISP|_ALAR","","")
            },
            {
                8224, new RegisterSelectionItem(8224, "T1 Daily Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime, "_DISP|_ALAR","","")
            },
            {
                8226, new RegisterSelectionItem(8226, "T1 Hourly Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime, "_DISP|_ALAR","","")
            },
            {
                8228, new RegisterSelectionItem(8228, "T1 Monthly Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime, "_DISP|_ALAR","","")
            },
            {
                8230, new RegisterSelectionItem(8230, "T1 Polling Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime, "_DISP|_ALAR","","")
            },
            {
                8232, new RegisterSelectionItem(8232, "T1 Previous Day Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDay, "_DISP|_ALAR","","")
            },
            {
                8234, new RegisterSelectionItem(8234, "T1 Previous Hour Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousHour, "_DISP|_ALAR","","")
            },
            {
                8236, new RegisterSelectionItem(8236, "T1 Previous Month Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal, "_DISP|_ALAR","","")
            },
            {
                8238, new RegisterSelectionItem(8238, "T1 Previous Polling Total",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingTotal, "_DISP|_ALAR","","")
            },
            {
                8240, new RegisterSelectionItem(8240, "T1 Previous Day Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime, "_DISP|_ALAR","","")
            },
            {
                8242, new RegisterSelectionItem(8242, "T1 Previous Hour Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime, "_DISP|_ALAR","","")
            },
            {
                8244, new RegisterSelectionItem(8244, "T1 Previous Month Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime, "_DISP|_ALAR","","")
            },
            {
                8246, new RegisterSelectionItem(8246, "T1 Previous Polling Run Time",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingRunTime, "_DISP|_ALAR","","")
            },
            {
                8248, new RegisterSelectionItem(8248, "T1 Grand Total (GAL)",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal_GAL, "_ARCH","",
                    "Grand Total")
           },
            {
                8268, new RegisterSelectionItem(8268, "T1 Previous Day Total (GAL)",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayTotal_GAL, "_ARCH","",
                    "Volume Total")
            },
            {
                8276, new RegisterSelectionItem(8276, "T1 Previous Day Run Time (GAL)",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime_GAL, "_ARCH","",
                    "Run Time")
            },
            {
                8284, new RegisterSelectionItem(8284, "T1 Frequency (Hz)",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1Frequency, "_DISP|_ALAR","","")
            },
            {
                8286, new RegisterSelectionItem(8286, "T1 Active K-Factor",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveKFactor, "_DISP|_ARCH",
                    "","Active K-Factor")
            },
            {
                8288, new RegisterSelectionItem(8288, "T1 Active Meter-Factor",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveMeterFactor, "_DISP|_ARCH",
                    "","Active Meter-Factor")
            },
            {
                8290, new RegisterSelectionItem(8290, "T1 Incremental Accum (GAL)",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1IncAccum_GAL, "_INC","","")
            },
            {
                8292, new RegisterSelectionItem(8292, "Internal Temperature (degC)",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_InternalTemperature_degC,
                "_DISP|_ALAR|_ARCH","Device Temperature","Internal Temperature")
            },
            {
                8294, new RegisterSelectionItem(8294, "Power - Supply Voltage",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_SupplyVoltage,
                "_DISP|_ALAR|_ARCH","Supply Voltage","")
            },
            {
                8296, new RegisterSelectionItem(8296, "Power - Battery Voltage 1",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage1,
                "_DISP|_ALAR|_ARCH","Battery Voltage 1","")
            },
            {
                8298, new RegisterSelectionItem(8298, "Power - Battery Percent 1",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent1,
                "_DISP|_ALAR|_ARCH","Battery Percent 1","")
            },
            {
                8302, new RegisterSelectionItem(8302, "Power - Battery Voltage 2",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage2,
                "_DISP|_ALAR|_ARCH","Battery Voltage 2","")
            },
            {
                8304, new RegisterSelectionItem(8304, "Power - Battery Percent 2",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent2,
                "_DISP|_ALAR|_ARCH","Battery Percent 2","")
            },
            {
                8308, new RegisterSelectionItem(8308, "Power - Expansion Voltage",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ExpansionVoltage,
                "_DISP|_ALAR|_ARCH","Expansion Board Voltage","")
            },
            {
                8310, new RegisterSelectionItem(8310, "Power - Active Power Source",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ActivePowerSource,
                "_ARCH","Active Power Source","")
            },
            {
                8314, new RegisterSelectionItem(8314, "Power - Coin Voltage",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_CoinVoltage,"_DISP|_ALAR","","")
            },
            {
                8336, new RegisterSelectionItem(8336, "Events Daily",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsDailyTotal,"_DISP|_ALAR","","")
            },
            {
                8338, new RegisterSelectionItem(8338, "Events Hourly",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsHourlyTotal,"_DISP|_ALAR","","")
            },
            {
                8340, new RegisterSelectionItem(8340, "Events Monthly",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsMonthlyTotal,
                "_DISP|_ALAR","","")
            },
            {
                8342, new RegisterSelectionItem(8342, "Events Polling",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPollingTotal,
                "_DISP|_ALAR","","")
            },
            {
                8344, new RegisterSelectionItem(8344, "Events Previous Day",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousDay,
                "_DISP|_ALAR|_ARCH","","Number Of Events")
            },
            {
                8346, new RegisterSelectionItem(8346, "Events Previous Hour",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousHour,
                "_DISP|_ALAR","","")
            },
            {
                8348, new RegisterSelectionItem(8348, "Events Previous Month",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousMonthTotal,
                "_DISP|_ALAR","","")
            },
            {
                8350, new RegisterSelectionItem(8350, "Events Previous Polling",
                RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousPollingTotal,"_DISP|_ALAR","","")
            },
            {
                8407, new RegisterSelectionItem(8407, "System Alarms - Has Alarmed Previous Day",
                RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day_Prev,
                "_ARCH","","System Alarms")
            },
            {
                8507, new RegisterSelectionItem(8507, "Turbine Alarms - Has Alarmed Previous Day",
                RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day_Prev,
                "_ARCH","","Turbine Alarms")
            },
            {
                8607, new RegisterSelectionItem(8607, "User Alarms - Has Alarmed Previous Day",
                RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day_Prev,
                "_ARCH","","User Alarms")
            }
        };
    }
}
