/*
 * Holds a base measurement category and the unit items offered for it. The category keeps the
 * user's chosen numerator, denominator and rate unit indexes, decimal count and x1000 flag, and
 * fixes bit offsets and widths for packing these choices into one 32-bit value. Its string,
 * packing and comparison methods throw NotImplementedException, so any category that is used must
 * override them. MeasurementUnitItem only stores one unit's index, tag, text, scale, offset and
 * selectability.
 */
using System;
using System.Linq;

using MC4Core;
using System.Xml.Serialization;

namespace MC4Data_Target
{ 
    // Note: from this we have to derive all the measurement categories...
    

    public class BaseMeasurementCategory : BaseNotifyPropertyChanged 
    {
        // responsibilities
        // Include overloaded versions of conversion from nominal MC4 and other device formats to working units

        public string Name { get; set; }
        public MeasurementCategoryIndex CategoryIndex { get; set; }
        public virtual ushort UserNumIndex { get; set; } = 0;
        public virtual ushort UserDenIndex { get; set; } = 0;
        public virtual ushort UserRateIndex { get; set; } = 0;
        public virtual ushort UserDecimals { get; set; } = 0;
        public virtual bool UserIsX1000 { get; set; } = false;
        public virtual MeasurementUnitType NumeratorUnitType { get; set; }
        public virtual MeasurementUnitType DenominatorUnitType { get; set; }
        public bool HasNum;
        public bool HasDen;
        public bool IsRate;
        /// <summary>
        /// Starts false, and nothing in this class sets it.
        /// </summary>
        public bool IsInitialized = false;

        public BaseMeasurementCategory()
        {
            Name = "Uninitialized";
        }
        /// <summary>
        /// Each field takes blength bits starting at bit bstart of a uint, so a numerator index of
        /// 3 becomes 3 &lt;&lt; 20, filling bits 20–24. The rate field at bits 30–31 reaches the
        /// top of the word.
        /// </summary>
        protected const int RateIndex_bstart = 30;  // Max 2 bits (4 units)
        protected const int RateIndex_blength = 2;

        protected const int DenIndex_bstart = 25;  // Max 5 bits (32 units)
        protected const int DenIndex_blength = 5;

        protected const int NumIndex_bstart = 20; // Max 5 bits (32 units)
        protected const int NumIndex_blength = 5;

        /// <summary>
        /// Three bits hold decimal counts from 0 to 7.
        /// </summary>
        protected const int Decimals_bstart = 17;  // Max 3 bits
        protected const int Decimals_blength = 3;

        protected const int IsRate_bindex = 16;  // 1 bit, true/false
        protected const int IsStandardized_bindex = 15;  // 1 bit, true/false
        protected const int IsX1000_bindex = 14;  //1 bit, true/false

        protected const int IsDyna_bindex = 11; // 1 bit; doubles as a validating marker
        protected const int Category_bstart = 0;   // Max 12 bits (4096)
        protected const int Category_blength = 12;


 
        /// <summary>
        /// The base versions throw, so calling them on a category that does not override them fails
        /// at run time.
        /// </summary>
        public virtual string ToNominalUnitsString()
        {
            throw new NotImplementedException();
        }
        public virtual uint ComposeSelectionUnitsData()
        {
            throw new NotImplementedException();
        }

        public virtual bool IsSameUnits(BaseMeasurementCategory ASrcCategory)
        {
            throw new NotImplementedException();
        }

    }
    public class MeasurementUnitItem : BaseNotifyPropertyChanged
    {
        // MeasurementUnitItem instances used to build Items for ComboBox UnitSelections
        public ushort ItemIndex { get; set; }
        public string Tag { get; set; }
        public string Text { get; set; }
        public double ScaleFactor { get; set; }
        public double Offset { get; set; }
        public bool IsMC4Selectable { get; set; }

        /// <summary>
        /// AIsSelectable defaults to false, so an item counts as MC4-selectable only when a caller
        /// passes true.
        /// </summary>
        public MeasurementUnitItem(ushort AItemIndex, string AItemTag, double AFactor, double AOffset,
            string AItemText, bool AIsSelectable = false)
        {
            ItemIndex = AItemIndex;
            Tag = AItemTag;
            Text = AItemText;
            ScaleFactor = AFactor;
            Offset = AOffset;
            IsMC4Selectable = AIsSelectable;
        }
        /// <summary>
        /// Returning Text means any list that shows an item through ToString shows its Text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
