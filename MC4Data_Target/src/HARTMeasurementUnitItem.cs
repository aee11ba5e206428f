using MC4Core;

namespace MC4Data_Target {
    public class HARTMeasurementUnitItem : BaseNotifyPropertyChanged {
        #region Public properties (items in an enumerated list)

        // index of item in enumerated type
        public ushort ItemIndex {
            get;
            set;
        }

        public string Text {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Conversions  for Numerator, Denominator and Time Scalar are based on Measurement units and 
        /// Measurement unit items so that HART can take advantage of that underlying machinery.
        /// </summary>
        #region Conversion properties
        public MeasurementCategoryIndex MC4Category {
            get;
            set;
        }
        public MeasurementUnitItemIndex MC4NumIndex {
            get;
            set;
        }
        public MeasurementUnitItemIndex MC4DenIndex {
            get;
            set;
        }
        /// <summary>
        /// This indicates that the source has an orientation that is like a rate (has
        /// den or time), or not (like a total)
        /// </summary>
        public bool MC4IsRate {
            get;
            set;
        }
        public RateScalarUnits_t MC4RateScalar {
            get;
            set;
        }
        #endregion Conversion properties

        #region constructor
        public HARTMeasurementUnitItem(ushort AItemIndex, string AItemText, MeasurementCategoryIndex ACatIndex, MeasurementUnitItemIndex ANumIndex, MeasurementUnitItemIndex ADenIndex, bool AIsRate, RateScalarUnits_t ARateScalar) {
            ItemIndex = AItemIndex;
            Text = AItemText;

            MC4Category = ACatIndex;
            MC4NumIndex = ANumIndex;
            MC4DenIndex = ADenIndex;
            MC4IsRate = AIsRate;
            MC4RateScalar = ARateScalar;
        }
        #endregion

        #region Overrides
        public override string ToString() {
            return Text;
        }
        #endregion
    }
}
