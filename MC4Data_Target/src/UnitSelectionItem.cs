/*
 * Declares an abstract selection item for a unit, whose properties are all abstract, so each
 * derived class chooses how they are stored and read.
 */
using System;

using MC4File;

using MC4Data_Target;

namespace MC4Data_Target
{
    public abstract class UnitSelectionItem : SelectionItem
    {
        /// <summary>
        /// Index is the only signed numeric property; every other number here is an unsigned 32-bit
        /// value.
        /// </summary>
        public abstract int Index { get; set; }
        public abstract String Units_Name { get; set; }
        public abstract UInt32 Category { get; set; }
        public abstract UInt32 Numerator { get; set; }
        public abstract UInt32 Denominator { get; set; }
        public abstract UInt32 IsRate { get; set; }
        public abstract UInt32 RateScalar { get; set; }
        public abstract UInt32 IsX1000 { get; set; }
        public abstract UInt32 Decimals { get; set; }
        public abstract string UnitsString { get; set; }
    }
}
