/*
 * Holds units entry 15, with nine values that override UnitSelectionItem members and sit in
 * protected underscore-prefixed fields. Reading a property returns its field. Writing sends the
 * field by reference, the value and the property name as a string through the base class's
 * SetField. Index is hard-coded to 15 and ignores assignments, so the entry number comes from the
 * class and not from its data. Construction does nothing beyond the base constructor call.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem15 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// Both strings start null and all uint fields start at 0. Derived classes can set these
        /// protected fields without calling SetField.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// The setters impose no range on Denominator, and zero is stored like any other value.
        /// </summary>
        protected uint _Denominator;
        
        /// <summary>
        /// IsRate and IsX1000 are uint rather than bool, and they keep whatever number is assigned.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// The setter body is empty, so Index stays 15 however it is assigned.
        /// </summary>
        public override int Index {
            get {
                return 15;
            }
            set {
            }
        }
        
        /// <summary>
        /// This UID is unique to entry 15's Units_Name and is not shared with the other entries.
        /// </summary>
        [MC4Data_Target.UID("039d4ae3-cb9a-4662-ad69-8fea632a4523")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The literal name follows the property name only by hand-editing, so it must be
                // changed along with a rename.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("64bff1dd-1022-4798-a1f1-1a1697e36df9")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }
        
        [MC4Data_Target.UID("507e08fa-5154-4a43-8d4d-f624c5bbeb54")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }
        
        [MC4Data_Target.UID("a2c8927a-5f74-429e-b0f8-17a76a6833ae")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }
        
        [MC4Data_Target.UID("5d16a04d-1ca0-4419-9b42-a2bafd00b59b")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }
        
        [MC4Data_Target.UID("b6736f7d-8e22-4bcb-822d-ae547e439bd9")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("838940a5-8b31-469b-92b5-817dcbc1efea")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("c3c10a8d-6297-47c2-b219-75442a7ef1c5")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("da72ed77-1261-42e7-9674-46d8b582ae7a")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// The base() call equals the implicit default, so the object starts with every field at
        /// its type's default.
        /// </summary>
        public UnitsItem15() : 
                base() {
        }
    }
}
