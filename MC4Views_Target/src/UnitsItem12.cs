/*
 * Holds units entry 12 in the layout shared by the UnitsItem classes: nine UnitSelectionItem
 * overrides backed by protected fields. A getter reads its field. A setter forwards the field by
 * reference, the new value and the property name to the base class's SetField. Index is fixed at
 * 12, and apart from the UID strings that constant is the only thing that sets this class apart
 * from the other units entries. The parameterless constructor defers to the base class.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem12 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// Until set, the two string fields are null and every uint field is 0. Subclasses can
        /// assign these protected fields without going through SetField.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// Denominator is not checked in this class, so a value of 0 reaches the field unchanged.
        /// </summary>
        protected uint _Denominator;
        
        /// <summary>
        /// IsRate and IsX1000 are plain uint values, and no setter here limits them to 0 or 1.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// Writes to Index vanish in the empty setter, so the property keeps returning 12.
        /// </summary>
        public override int Index {
            get {
                return 12;
            }
            set {
            }
        }
        
        /// <summary>
        /// Every property has its own UID, and it differs from the UID on the same property in the
        /// other units entries shown.
        /// </summary>
        [MC4Data_Target.UID("94dcf17a-15fc-4593-b1ca-5d712ddd1263")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The name argument repeats the property name as a string literal, so it does not
                // follow a rename.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("b906c558-22b0-48eb-8c0e-1ac23acf9f7d")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }
        
        [MC4Data_Target.UID("e368b7b5-cd74-4d42-88e8-2a3a2cf55dd7")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }
        
        [MC4Data_Target.UID("a6dc67a1-046c-466b-bce5-2c531d11b6a0")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }
        
        [MC4Data_Target.UID("1912e907-724b-4768-b30e-d5ed78edac2b")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }
        
        [MC4Data_Target.UID("08702957-fdab-465d-8add-32d1e5ee449a")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("2e26ebbb-5a87-428f-864c-ca38a332347f")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("19c015b0-089e-4baa-9af1-ce26a88c6135")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("6d19cd8b-6013-4910-bfcc-254a41c53a2c")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// The constructor runs only the base constructor, so a new instance holds default values
        /// in all nine fields.
        /// </summary>
        public UnitsItem12() : 
                base() {
        }
    }
}
