/*
 * Holds units entry 16 as nine UnitSelectionItem overrides, each backed by its own protected
 * field. Getters return the field unchanged. Setters pass the field by reference, the new value
 * and the property's name to the base SetField. Index answers 16 and drops any value assigned to
 * it. The constructor only calls the base constructor and leaves the fields uninitialised.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem16 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// Without initialisers, the string fields are null and the numeric fields are 0 until
        /// assigned.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// Denominator gets no range check here, so a value of 0 is stored as it is.
        /// </summary>
        protected uint _Denominator;
        
        /// <summary>
        /// The flag-like IsRate and IsX1000 are uint, and this class stores any value for them
        /// without limiting it to 0 or 1.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// Assigning Index is a no-op, so the value read back is always 16.
        /// </summary>
        public override int Index {
            get {
                return 16;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each UID in this class differs from the UID on the same-named property in the other
        /// units entries.
        /// </summary>
        [MC4Data_Target.UID("c8487558-fdd0-4e18-9826-3aef15f19e98")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The property name is passed as a literal, so renaming the property leaves this
                // string unchanged unless it is edited too.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("52051c72-a8e1-4ef6-8f80-cbbe21856aa2")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }
        
        [MC4Data_Target.UID("bd55a16c-4e43-41f5-ad58-7a37e73bd742")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }

        [MC4Data_Target.UID("2d4bf9f1-69b1-479d-a084-01dde86435d9")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }
        
        [MC4Data_Target.UID("7824661a-5462-4f86-b9af-269cde4fc91b")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }
        
        [MC4Data_Target.UID("b1872d30-ac31-439d-a304-41d1766e9ee9")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("c415ae6a-989e-46d2-b918-52424ca9bd7d")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("f24d6a0e-a7b8-4de1-a9de-870ffab1a6da")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("fd0c2c01-b3e9-4308-9279-1dc19d42145f")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// Calling base() adds no setup of its own, so a new entry 16 holds only default field
        /// values.
        /// </summary>
        public UnitsItem16() : 
                base() {
        }
    }
}
