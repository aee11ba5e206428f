/*
 * Describes a measurement category whose user-facing numerator unit, denominator unit and decimal
 * count cannot be chosen. Each getter picks an SI or an imperial default at read time, according
 * to the global MeasurementUnitsService.Working.UnitsSystem. The constructor resolves the
 * numerator and denominator unit types from the shared unit-type table and stores both default
 * sets. The overridden setters discard assignments, so switching the working units system is the
 * only way to change what the getters return. Selection data carries just the category index, and
 * IsSameUnits compares the effective indexes after demanding identical structure.
 */
using System;
using MC4Data_Target.ExtensionMethods_Enum;
using MC4Data_Target.ExtensionMethods_Int;

namespace MC4Data_Target
{
    public class FixedMeasurementCategory : BaseMeasurementCategory
    {
        #region SI DefaultIndexes
        /// <summary>
        /// SI default unit index. It is stored as uint but read back through a ushort cast, so a
        /// value above 65535 wraps in the default unchecked context.
        /// </summary>
        public uint SIDefaultNumeratorIntegerIndex { get; set; }
        public uint SIDefaultDenominatorIntegerIndex { get; set; }
        public uint SIDefaultDecimals { get; set; }
        #endregion
        #region IMP DefaultIndexes
        public uint IMPDefaultNumeratorIntegerIndex { get; set; }
        public uint IMPDefaultDenominatorIntegerIndex { get; set; }
        public uint IMPDefaultDecimals { get; set; }
        #endregion

        public override ushort UserNumIndex
        {
            get
            {
                // Any units system other than SI falls through to the imperial default, so adding
                // a third system would silently get imperial values.
                if (MeasurementUnitsService.Working.UnitsSystem == MeasurementUnitsSystem.SI)
                    return (ushort)SIDefaultNumeratorIntegerIndex;
                else
                    return (ushort)IMPDefaultNumeratorIntegerIndex;
            }
            // Empty setter: assignments from base-class code or the UI are dropped, which keeps
            // the value tied to the stored defaults.
            set { }
        }

        public override ushort UserDenIndex
        {
            get
            {
                if (MeasurementUnitsService.Working.UnitsSystem == MeasurementUnitsSystem.SI)
                    return (ushort)SIDefaultDenominatorIntegerIndex;
                else
                    return (ushort)IMPDefaultDenominatorIntegerIndex;
           }
            set { }
        }

        /// <summary>
        /// A category of this kind is never a rate, so the rate index is pinned to 0 and writes are
        /// ignored.
        /// </summary>
        public override ushort UserRateIndex { get { return 0; } set { } }

        public override ushort UserDecimals
        {
            get            
            {
                if (MeasurementUnitsService.Working.UnitsSystem == MeasurementUnitsSystem.SI)
                    return (ushort)SIDefaultDecimals;
                else
                    return (ushort)IMPDefaultDecimals;
            }
            set { }
        }

        public FixedMeasurementCategory(MeasurementCategoryIndex ACategoryIndex, int ANumTypeIndex, int ADenTypeIndex, uint ASIDefNumUnitIndex, uint ASIDefDenUnitIndex, uint ASIDefDecimals, uint AIMPDefNumUnitIndex, uint AIMPDefDenUnitIndex, uint AIMPDefDecimals, string AName)
        {
            Name = AName;
            CategoryIndex = ACategoryIndex;
            NumeratorUnitType = MeasurementUnitsService.MeasurementUnitTypes[(MeasurementUnitTypeIndex)ANumTypeIndex];
            DenominatorUnitType = MeasurementUnitsService.MeasurementUnitTypes[(MeasurementUnitTypeIndex)ADenTypeIndex];

            HasNum = true;
            // The numerator is always present. A denominator exists only when its unit type is
            // anything other than NONE.
            HasDen = DenominatorUnitType.UnitTypeIndex != MeasurementUnitTypeIndex.NONE;
            IsRate = false;

            SIDefaultNumeratorIntegerIndex = ASIDefNumUnitIndex;
            SIDefaultDenominatorIntegerIndex = ASIDefDenUnitIndex;
            SIDefaultDecimals = ASIDefDecimals;

            IMPDefaultNumeratorIntegerIndex = AIMPDefNumUnitIndex;
            IMPDefaultDenominatorIntegerIndex = AIMPDefDenUnitIndex;
            IMPDefaultDecimals = AIMPDefDecimals;

            IsInitialized = true;
        }

        public override string ToNominalUnitsString()
        {
            UnitsSpec us = new UnitsSpec(this);
            string units = us.ToUnitsString();
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData((int)MC4DebugLogs.DebugLogLevel.logDebug, "> FixedMCat.ToNominalUnitsString = " + units + "; Name = " + Name + ", MeasurementCategoryIndex = " + ((MeasurementCategoryIndex)this.CategoryIndex).GetEnumDescription("ToNominalUnitsString"));
            return units;
        }

        public override uint ComposeSelectionUnitsData()
        {
            uint value = 0;
            // Only the category index is packed, via WriteBits into the
            // Category_bstart/Category_blength field of an otherwise zero word. Unit indexes are
            // left out because the getters derive them from the defaults.
            value = value.WriteBits( Category_bstart, Category_blength, (uint)(this.CategoryIndex));
            return value;
        }

        public override bool IsSameUnits(BaseMeasurementCategory ASrcCategory)
        {
            // A structural mismatch throws rather than returning false. Only a source with
            // matching type, category, unit types and rate flag reaches the index comparison.
            if (ASrcCategory.GetType() != this.GetType())
                throw new Exception("IsSameUnits: type mismatch");
            if (ASrcCategory.CategoryIndex != this.CategoryIndex)
                throw new Exception("IsSameUnits: CategoryIndex mismatch");
            if (ASrcCategory.NumeratorUnitType != NumeratorUnitType)
                throw new Exception("IsSameUnits: NumeratorUnitType mismatch");
            if (ASrcCategory.DenominatorUnitType != DenominatorUnitType)
                throw new Exception("IsSameUnits: DenominatorUnitType mismatch");
            if (ASrcCategory.IsRate != IsRate)
                throw new Exception("IsSameUnits: IsRate mismatch");
            // Both sides read the same global units system, so two instances with equal defaults
            // compare equal in either system. UserRateIndex is always 0 on this side.
            bool same = (UserNumIndex == ASrcCategory.UserNumIndex) && (UserDenIndex == ASrcCategory.UserDenIndex) && (UserRateIndex == ASrcCategory.UserRateIndex);
            return same;
        }
    }
}
