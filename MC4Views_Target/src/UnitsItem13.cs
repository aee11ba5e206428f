/*
 * Holds units entry 13 as nine values overriding UnitSelectionItem members, each stored in a
 * protected backing field. Getters return the field. Setters call the base SetField with the field
 * by reference, the value and the property's name as text. The Index property always reports 13,
 * and assigning it changes nothing. The constructor adds nothing beyond the base constructor call,
 * so the class sets no starting values of its own.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem13 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// Until a setter runs, strings stay null and numbers stay 0. Because the fields are
        /// protected, derived classes can write them directly.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// No value is screened before storage, including a Denominator of 0 or any RateScalar.
        /// </summary>
        protected uint _Denominator;
        
        /// <summary>
        /// These flag-like members are uint. Any value, not only 0 or 1, is stored as given.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// Because the setter is empty, assigning Index does not alter the returned 13.
        /// </summary>
        public override int Index {
            get {
                return 13;
            }
            set {
            }
        }
        
        /// <summary>
        /// This UID string is specific to entry 13's Units_Name and does not match the one in the
        /// other entries.
        /// </summary>
        [MC4Data_Target.UID("543e939c-3bf3-4dbd-91a9-8a115dd65267")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The literal passed here matches the property name, so a rename must update it
                // too.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("de252e82-28a8-40c1-b0be-e6ef91bf4472")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }
        
        [MC4Data_Target.UID("41d6b14a-99d1-4c03-91c7-4e4776591cd8")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }
        
        [MC4Data_Target.UID("013fa509-1e36-474f-96de-44c333eed598")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }
        
        [MC4Data_Target.UID("52aea258-9ee7-4b89-b99c-8c63d5a66f04")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }
        
        [MC4Data_Target.UID("e4a2356f-de86-4d41-8d81-23864c619c4a")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("b67cd11d-21c4-453c-9f6b-3bea837cfc1d")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("d9ba5a7b-f0d3-4dd4-b16c-ba7472759b8d")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("3df0d4a8-e0e1-4e93-b29b-492dd98f4d5c")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// Chaining to base() is what the compiler would do implicitly, and no fields are
        /// initialised here.
        /// </summary>
        public UnitsItem13() : 
                base() {
        }
    }
}
