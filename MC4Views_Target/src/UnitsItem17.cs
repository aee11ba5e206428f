/*
 * Holds units entry 17 in the layout shared by the UnitsItem classes: nine overrides of
 * UnitSelectionItem, each stored in a protected field. Reads return the field. Writes forward the
 * field by reference, the value and the property name to the base class's SetField. Index always
 * returns 17, and its setter ignores input, so the class alone fixes the entry number. The
 * constructor only chains to the base constructor.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem17 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// Strings start null and the uint fields start at 0. Being protected, these fields can be
        /// set directly by subclasses, without going through SetField.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// Nothing in this class stops Denominator from being set to 0.
        /// </summary>
        protected uint _Denominator;
        
        /// <summary>
        /// IsRate and IsX1000 are uint values. No setter here confines them to 0 or 1.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// The empty setter discards any value, so Index keeps reporting 17.
        /// </summary>
        public override int Index {
            get {
                return 17;
            }
            set {
            }
        }
        
        /// <summary>
        /// This UID differs from the one on Units_Name in each other units entry shown.
        /// </summary>
        [MC4Data_Target.UID("0cb4b65d-019a-4b5f-b8a6-a48e5a44a93c")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The string "Units_Name" repeats the property name and has to be updated by hand
                // on a rename.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("4c0aecb0-5de3-4c2b-86b4-203ed0661354")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }
        
        [MC4Data_Target.UID("b379e7fd-95ac-48b2-af8f-372a99251da3")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }
        
        [MC4Data_Target.UID("964602aa-bb63-4aa7-85dd-5517d408e932")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }

        [MC4Data_Target.UID("97b8af1a-cb10-4dac-8387-67d3877b34dc")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }

        [MC4Data_Target.UID("215cbd8a-3c0e-4f77-9836-7ec29f1db055")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("5eb7e0d6-4d27-43d2-96d5-83792d56ffc2")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("fe328bbc-8990-44e3-9787-787eacf1091f")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("f9b575d1-c4e9-4b7c-9019-6fe55b0ea0a4")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// The explicit base() call sets nothing of its own, so every field starts at its default.
        /// </summary>
        public UnitsItem17() : 
                base() {
        }
    }
}
