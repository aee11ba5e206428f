/*
 * Builds and holds one named set of measurement categories, keyed by category index. The
 * constructor first loads the fixed categories from a static table. Every other value of the
 * category enum then becomes a dynamic category: a select category if its name starts with one of
 * the register selection prefixes, otherwise an edit category.
 * InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister fills the dynamic
 * categories from an MC4DataStore. It reads each category's units data property, and for select
 * categories also the register chosen in the matching alarm, archive or display object.
 * SetUnitsSystemFromMC4DataStore picks SI or US customary from the store's default units system.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MC4DebugLogs;

namespace MC4Data_Target
{
    /// <summary>
    /// One set of measurement categories (Working, Device, Import): the fixed categories with their
    /// SI and US customary default units, the dynamic "edit" categories whose units the device keeps
    /// as units data, and the dynamic "select" categories that take the units of the register an
    /// alarm, archive or display item selects. The dynamic categories are filled from the units data
    /// fields (&lt;CATEGORY&gt;_UnitsData) and the register selections of an MC4DataStore.
    /// </summary>
    public class MeasurementUnitsStore
    {
        /// <summary>
        /// In the shown code this is used only to label log messages.
        /// </summary>
        public string Name;

        /// <summary>
        /// Stays US customary until SetUnitsSystemFromMC4DataStore reads a Metric setting from a
        /// store.
        /// </summary>
        public MeasurementUnitsSystem UnitsSystem = MeasurementUnitsSystem.USCustomary;

        /// <summary>
        /// After construction this holds one entry for every value of MeasurementCategoryIndex,
        /// fixed or dynamic.
        /// </summary>
        public Dictionary<MeasurementCategoryIndex, BaseMeasurementCategory> MeasurementCategories = new Dictionary<MeasurementCategoryIndex, BaseMeasurementCategory>();

        // category, numerator type, denominator type, SI num/den/decimals, US customary num/den/decimals, name
        static readonly object[][] FixedCategories =
        {
            new object[] { MeasurementCategoryIndex.NONE,  MeasurementUnitTypeIndex.NONE,  MeasurementUnitTypeIndex.NONE, 0, 0, 0, 0, 0, 0, "No Units" },
            new object[] { MeasurementCategoryIndex.UGVOL, MeasurementUnitTypeIndex.VOL,   MeasurementUnitTypeIndex.NONE, 0, 0, 2, 3, 0, 2, "Uncorrected Gas Volume" },
            new object[] { MeasurementCategoryIndex.ULVOL, MeasurementUnitTypeIndex.VOL,   MeasurementUnitTypeIndex.NONE, 0, 0, 2, 9, 0, 2, "Uncorrected Liquid Volume" },
            new object[] { MeasurementCategoryIndex.GVOL,  MeasurementUnitTypeIndex.VOL,   MeasurementUnitTypeIndex.NONE, 0, 0, 2, 3, 0, 2, "Gas Volume" },
            new object[] { MeasurementCategoryIndex.LVOL,  MeasurementUnitTypeIndex.VOL,   MeasurementUnitTypeIndex.NONE, 0, 0, 2, 9, 0, 2, "Liquid Volume" },
            new object[] { MeasurementCategoryIndex.SPA,   MeasurementUnitTypeIndex.SP,    MeasurementUnitTypeIndex.NONE, 1, 0, 2, 3, 0, 2, "Static Pressure" },
            new object[] { MeasurementCategoryIndex.SPG,   MeasurementUnitTypeIndex.SPG,   MeasurementUnitTypeIndex.NONE, 1, 0, 2, 3, 0, 2, "Static Pressure (Gauge)" },
            new object[] { MeasurementCategoryIndex.DP,    MeasurementUnitTypeIndex.DP,    MeasurementUnitTypeIndex.NONE, 1, 0, 2, 5, 0, 2, "Differential Pressure" },
            new object[] { MeasurementCategoryIndex.TEMP,  MeasurementUnitTypeIndex.TEMP,  MeasurementUnitTypeIndex.NONE, 1, 0, 1, 2, 0, 1, "Temperature" },
            new object[] { MeasurementCategoryIndex.MASS,  MeasurementUnitTypeIndex.MASS,  MeasurementUnitTypeIndex.NONE, 0, 0, 2, 1, 0, 2, "Mass" },
            new object[] { MeasurementCategoryIndex.ENER,  MeasurementUnitTypeIndex.ENER,  MeasurementUnitTypeIndex.NONE, 2, 0, 2, 6, 0, 2, "Energy" },
            new object[] { MeasurementCategoryIndex.LEN,   MeasurementUnitTypeIndex.LEN,   MeasurementUnitTypeIndex.NONE, 2, 0, 2, 4, 0, 3, "Length" },
            new object[] { MeasurementCategoryIndex.FREQ,  MeasurementUnitTypeIndex.FREQ,  MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Frequency" },
            new object[] { MeasurementCategoryIndex.REST,  MeasurementUnitTypeIndex.RES,   MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Resistance" },
            new object[] { MeasurementCategoryIndex.CUR,   MeasurementUnitTypeIndex.CURR,  MeasurementUnitTypeIndex.NONE, 1, 0, 3, 1, 0, 3, "Current" },
            new object[] { MeasurementCategoryIndex.VOLT,  MeasurementUnitTypeIndex.VOLT,  MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Voltage" },
            new object[] { MeasurementCategoryIndex.FRAC,  MeasurementUnitTypeIndex.FRAC,  MeasurementUnitTypeIndex.NONE, 0, 0, 4, 0, 0, 4, "Fraction" },
            new object[] { MeasurementCategoryIndex.TIME,  MeasurementUnitTypeIndex.TIME,  MeasurementUnitTypeIndex.NONE, 0, 0, 0, 0, 0, 0, "Time" },
            new object[] { MeasurementCategoryIndex.STIC,  MeasurementUnitTypeIndex.TICK,  MeasurementUnitTypeIndex.NONE, 0, 0, 0, 0, 0, 0, "System Ticks" },
            new object[] { MeasurementCategoryIndex.RDAT,  MeasurementUnitTypeIndex.RDATE, MeasurementUnitTypeIndex.NONE, 0, 0, 0, 0, 0, 0, "Real Date" },
            new object[] { MeasurementCategoryIndex.RTIM,  MeasurementUnitTypeIndex.RTIME, MeasurementUnitTypeIndex.NONE, 0, 0, 0, 0, 0, 0, "Real Time" },
            new object[] { MeasurementCategoryIndex.VISC,  MeasurementUnitTypeIndex.VISC,  MeasurementUnitTypeIndex.NONE, 2, 0, 3, 2, 0, 3, "Viscosity" },
            new object[] { MeasurementCategoryIndex.DENSA, MeasurementUnitTypeIndex.MASS,  MeasurementUnitTypeIndex.VOL,  0, 0, 3, 1, 5, 3, "Density" },
            new object[] { MeasurementCategoryIndex.MDENS, MeasurementUnitTypeIndex.MOLE,  MeasurementUnitTypeIndex.VOL,  0, 0, 3, 1, 5, 3, "Molar Density" },
            new object[] { MeasurementCategoryIndex.MMASS, MeasurementUnitTypeIndex.MOLM,  MeasurementUnitTypeIndex.NONE, 0, 0, 3, 1, 0, 3, "Molar Mass" },
            new object[] { MeasurementCategoryIndex.MHV,   MeasurementUnitTypeIndex.ENER,  MeasurementUnitTypeIndex.MASS, 2, 0, 2, 4, 1, 2, "Mass Heating Value" },
            new object[] { MeasurementCategoryIndex.VHV,   MeasurementUnitTypeIndex.ENER,  MeasurementUnitTypeIndex.VOL,  2, 0, 2, 4, 5, 2, "Volumetric Heating Value" },
            new object[] { MeasurementCategoryIndex.EPM,   MeasurementUnitTypeIndex.ENER,  MeasurementUnitTypeIndex.MOLE, 2, 0, 2, 4, 1, 2, "Energy per Mole" },
            new object[] { MeasurementCategoryIndex.TEXP,  MeasurementUnitTypeIndex.UNITY, MeasurementUnitTypeIndex.TEMP, 0, 1, 6, 0, 2, 6, "Thermal Expansion" },
            new object[] { MeasurementCategoryIndex.PPLV,  MeasurementUnitTypeIndex.PULS,  MeasurementUnitTypeIndex.VOL,  0, 0, 3, 0, 8, 3, "Pulses per Liquid Volume" },
            new object[] { MeasurementCategoryIndex.PPM,   MeasurementUnitTypeIndex.UNITY, MeasurementUnitTypeIndex.NONE, 0, 0, 1, 0, 0, 1, "Parts per Million" },
            new object[] { MeasurementCategoryIndex.PRCNT, MeasurementUnitTypeIndex.PERC,  MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Percent" },
            new object[] { MeasurementCategoryIndex.MFRAC, MeasurementUnitTypeIndex.FRAC,  MeasurementUnitTypeIndex.NONE, 0, 0, 4, 0, 0, 4, "Mole Fraction" },
            new object[] { MeasurementCategoryIndex.FACT,  MeasurementUnitTypeIndex.UNITY, MeasurementUnitTypeIndex.NONE, 0, 0, 4, 0, 0, 4, "Factor" },
            new object[] { MeasurementCategoryIndex.BSW,   MeasurementUnitTypeIndex.PERC,  MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Sediment and Water" },
            new object[] { MeasurementCategoryIndex.POW,   MeasurementUnitTypeIndex.POW,   MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Power" },
            new object[] { MeasurementCategoryIndex.CHRG,  MeasurementUnitTypeIndex.CHRG,  MeasurementUnitTypeIndex.NONE, 0, 0, 2, 0, 0, 2, "Charge" },
            new object[] { MeasurementCategoryIndex.PPGV,  MeasurementUnitTypeIndex.PULS,  MeasurementUnitTypeIndex.VOL,  0, 0, 3, 0, 5, 3, "Pulses per Gas Volume" },
            new object[] { MeasurementCategoryIndex.DENSR, MeasurementUnitTypeIndex.RELD,  MeasurementUnitTypeIndex.NONE, 0, 0, 4, 0, 0, 4, "Relative Density" },
        };

        // the data object and the property that selects the register behind each select category
        static readonly Dictionary<string, Tuple<Type, string>> RegisterSelections = new Dictionary<string, Tuple<Type, string>>()
        {
            { "USER_ALARM", Tuple.Create(typeof(DeviceAlarms), "Alarm{0}_RegisterSelection") },
            { "ARCH_REG", Tuple.Create(typeof(DeviceArchive), "Archive{0}_RegisterSelection") },
            { "DISP_ITEM", Tuple.Create(typeof(DeviceInterface), "Display{0}_RegisterSelection") },
        };

        /// <summary>
        /// Each table row is read by position: f[0] is the category, f[1] and f[2] are the
        /// numerator and denominator unit types, f[3] to f[8] are the six numbers, and f[9] is the
        /// name. The numbers are boxed ints, so each is unboxed as int before the uint conversion;
        /// unboxing straight to uint would throw InvalidCastException.
        /// </summary>
        public MeasurementUnitsStore()
        {
            // Fixed categories go in first. This makes the ContainsKey check below skip them, so a
            // table row always wins over a dynamic category for the same index. A repeated index
            // in the table would silently overwrite the earlier row.
            foreach (object[] f in FixedCategories)
                MeasurementCategories[(MeasurementCategoryIndex)f[0]] = new FixedMeasurementCategory((MeasurementCategoryIndex)f[0], (int)(MeasurementUnitTypeIndex)f[1], (int)(MeasurementUnitTypeIndex)f[2],
                    (uint)(int)f[3], (uint)(int)f[4], (uint)(int)f[5], (uint)(int)f[6], (uint)(int)f[7], (uint)(int)f[8], (string)f[9]);

            // Any enum value not in the fixed table becomes dynamic. Whether SelectionFor finds a
            // register selection prefix for its name decides which of the two dynamic kinds it
            // gets, and the enum name becomes the category name.
            foreach (MeasurementCategoryIndex index in Enum.GetValues(typeof(MeasurementCategoryIndex)))
            {
                if (MeasurementCategories.ContainsKey(index))
                    continue;
                if (SelectionFor(index) != null)
                    MeasurementCategories[index] = new DynamicSelectMeasurementCategory(index, index.ToString());
                else
                    MeasurementCategories[index] = new DynamicEditMeasurementCategory(index, index.ToString());
            }
        }

        /// <summary>
        /// Matches the category name against the three prefixes and builds the property name from
        /// whatever follows the prefix. For example, a name such as ARCH_REG2 yields the
        /// DeviceArchive type and the property Archive2_RegisterSelection. Returns null when no
        /// prefix matches.
        /// </summary>
        static Tuple<Type, string> SelectionFor(MeasurementCategoryIndex AIndex)
        {
            string name = AIndex.ToString();
            // The three prefixes do not start one another, so at most one entry can match and
            // FirstOrDefault is not choosing between candidates.
            return RegisterSelections.Where(s => name.StartsWith(s.Key)).Select(s => Tuple.Create(s.Value.Item1, string.Format(s.Value.Item2, name.Substring(s.Key.Length)))).FirstOrDefault();
        }

        /// <summary>
        /// Compares exact runtime types, so an object of a derived type does not match. Returns
        /// null when the store has no such object.
        /// </summary>
        static DataObject FindDataObject(MC4DataStore ADataStore, Type AType)
        {
            return ADataStore.DataObjects.FirstOrDefault(d => d.GetType() == AType);
        }

        /// <summary>
        /// The units data lives in a property named after the category, for example TEMP_UnitsData
        /// for TEMP. Only DeviceUnitsUser and DeviceUnitsInternal objects are searched, and the
        /// first one that has the property is used.
        /// </summary>
        static uint ReadUnitsData(MC4DataStore ADataStore, MeasurementCategoryIndex AIndex)
        {
            string property = AIndex + "_UnitsData";
            DataObject owner = ADataStore.DataObjects.FirstOrDefault(d => (d is DeviceUnitsUser || d is DeviceUnitsInternal) && d.GetPropInfoByName(property) != null);
            // When no units object has the property, 0 is returned and passed on as the category's
            // units data.
            return owner == null ? 0 : owner.GetPropInfoValue<uint>(property);
        }

        /// <summary>
        /// Fills the dynamic categories from the units data and register selections of the store:
        /// first the edit categories, then the select ones, which may reference them.
        /// </summary>
        public void InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister(MC4DataStore ADataStore)
        {
            DebugLogsService.Default.Log_UnitsInit(1, $"MeasurementUnitsStore[{Name}].InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister({ADataStore.Name})");

            // Edit categories must be filled first, because select categories may reference them.
            foreach (DynamicEditMeasurementCategory cat in MeasurementCategories.Values.OfType<DynamicEditMeasurementCategory>())
            {
                cat.PopulateMetadataFromUnitsData(this, ReadUnitsData(ADataStore, cat.CategoryIndex));
                // A category counts as initialized only when populating it produced a referenced
                // category; otherwise IsInitialized is reset to false on this pass.
                cat.IsInitialized = cat.ReferencedCategory != null;
            }

            // Every select category is first filled from its own units data, like an edit
            // category. The register selected in its owner object is then applied on top of that.
            foreach (DynamicSelectMeasurementCategory cat in MeasurementCategories.Values.OfType<DynamicSelectMeasurementCategory>())
            {
                cat.PopulateMetadataFromUnitsData(this, ReadUnitsData(ADataStore, cat.CategoryIndex));
                // This is non-null for every select category the constructor created, since that
                // is how they were classified.
                Tuple<Type, string> selection = SelectionFor(cat.CategoryIndex);
                DataObject owner = FindDataObject(ADataStore, selection.Item1);
                // If the owner object or its selection property is missing from the store, the
                // category keeps only what its units data gave it.
                if (owner != null && owner.GetPropInfoByName(selection.Item2) != null)
                    cat.PopulateMetadataFromSelectedRegister(owner.GetPropInfoValue<regaddr>(selection.Item2));
            }
        }

        /// <summary>
        /// Returns a new list each time. Adding or removing items in it does not change the
        /// dictionary, but the category objects are shared.
        /// </summary>
        public List<BaseMeasurementCategory> GetCategoriesList()
        {
            return MeasurementCategories.Values.ToList();
        }

        /// <summary>
        /// Delegates to the full initialization, so a refresh takes the same path and ordering as
        /// the first load.
        /// </summary>
        public void UpdateDynamicCategoriesFromMC4DataStore(MC4DataStore ADataStore)
        {
            InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister(ADataStore);
        }

        /// <summary>
        /// Takes the units system from the device's default units system; with AReinitializeCategories
        /// the dynamic categories are read again as well.
        /// </summary>
        public void SetUnitsSystemFromMC4DataStore(MC4DataStore ADataStore, bool AReinitializeCategories)
        {
            // When the store has no DeviceUnitsUser object, the units system falls back to
            // Customary.
            DataObject unitsuser = FindDataObject(ADataStore, typeof(DeviceUnitsUser));
            ushort system = unitsuser == null ? (ushort)UnitsSystems_t.Customary : unitsuser.GetPropInfoValue<ushort>(nameof(DeviceUnitsUser.DefaultUnitsSystem));
            // Only the Metric value maps to SI. Customary and any other value map to US customary.
            UnitsSystem = system == (ushort)UnitsSystems_t.Metric ? MeasurementUnitsSystem.SI : MeasurementUnitsSystem.USCustomary;
            DebugLogsService.Default.Log_UnitsInit(1, $"MeasurementUnitsStore[{Name}].UnitsSystem = {UnitsSystem}");

            // With false, the dynamic categories keep whatever the last initialization produced.
            if (AReinitializeCategories)
                InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister(ADataStore);
        }
    }
}
