/*
 * Holds one HART measurement category: a name, its category index and the HART unit type whose
 * items supply display text. The three-argument constructor resolves the unit type from
 * HARTMeasurementUnitsService.MeasurementUnitTypes and marks the instance initialized.
 * ToUnitsString then turns the public UserNumIndex into unit text, logging each step.
 */
using MC4Core;
using MC4DebugLogs;
using MC4Data_Target.ExtensionMethods_Enum;

namespace MC4Data_Target {
    public class HARTMeasurementCategory : BaseNotifyPropertyChanged {
        #region Public properties

        /// <summary>
        /// The various categories need to be identified.
        /// </summary>
        public string Name {
            get;
            set;
        }

        /// <summary>
        /// The various categories need to be identified
        /// </summary>
        public HARTMeasurementCategoryIndex CategoryIndex {
            get;
            set;
        }
        public HARTMeasurementUnitType NumeratorUnitType {
            get;
            set;
        }

        public bool IsInitialized = false;

        /// <summary>
        /// Picks an item of NumeratorUnitType by integer index in ToUnitsString. It starts at 0 and
        /// is set only from outside this class.
        /// </summary>
        public ushort UserNumIndex = 0;

        #endregion

        #region constructors
        /// <summary>
        /// Leaves NumeratorUnitType null and IsInitialized false. ToUnitsString would throw
        /// NullReferenceException at the item lookup until a unit type is assigned.
        /// </summary>
        public HARTMeasurementCategory() {
            Name = "Uninitialized";
        }

        public HARTMeasurementCategory(HARTMeasurementCategoryIndex ACategoryIndex, HARTMeasurementUnitTypeIndex ANumTypeIndex, string AName) {
            Name = AName;
            CategoryIndex = ACategoryIndex;
            // Indexing this Dictionary throws KeyNotFoundException for a unit type index that has
            // no table entry.
            NumeratorUnitType = HARTMeasurementUnitsService.MeasurementUnitTypes[ANumTypeIndex];

            IsInitialized = true;
        }
        #endregion

        public string ToUnitsString() {
            string units = "";
            DebugLogsService.Default.Log_UnitsData((int)DebugLogLevel.logDebug,"HARTCat.ToUnitsString: " + Name);
            DebugLogsService.Default.Log_UnitsData((int)DebugLogLevel.logFine, "**HARTMeasurementCategoryIndex = " + CategoryIndex.GetEnumDescription("ToUnitsString"));

            HARTMeasurementUnitItem numItem = NumeratorUnitType.GetMeasurementUnitItemByIntegerIndex(UserNumIndex);

            DebugLogsService.Default.Log_UnitsData((int)DebugLogLevel.logFine, "HARTNumeratorType = " + NumeratorUnitType.UnitTypeIndex.GetEnumDescription("ToUnitsString"));

            DebugLogsService.Default.Log_UnitsData((int)DebugLogLevel.logFine, string.Format("UserNumIndex = {0}", UserNumIndex));

            // An index with no matching item returns a readable placeholder instead of throwing.
            if (numItem == null)
                units = "unit index is invalid";
            else
                units = numItem.Text;
            
            DebugLogsService.Default.Log_UnitsData((int)DebugLogLevel.logFine, "units = " + units);
            return units;
        }
    }
}
