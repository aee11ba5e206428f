/*
 * Holds units entry 14 in the same nine-value layout as the other UnitsItem classes. Each
 * UnitSelectionItem override reads from a protected field. On write, it forwards the field by
 * reference, the value and the property name to the base SetField. Index is the fixed number 14,
 * so the entry number is set by the class and not by its data. The constructor only calls the base
 * constructor and sets no values of its own.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem14 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// The fields have no initialisers. Strings begin as null and the uint fields begin at 0.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// This class does not validate Denominator, so 0 is accepted and stored.
        /// </summary>
        protected uint _Denominator;

        /// <summary>
        /// IsRate and IsX1000 hold uint values. No setter in this class restricts them to 0 or 1.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// The empty setter means any assignment to Index is lost, and reads keep giving 14.
        /// </summary>
        public override int Index {
            get {
                return 14;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each property's UID here differs from the UID on the matching property in the other
        /// units entries.
        /// </summary>
        [MC4Data_Target.UID("cd8ac322-cd71-423d-87ef-ad9ecfa59bd8")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The name literal equals the property name and does not update itself if the
                // property is renamed.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("abf2941d-1116-4c76-9618-597db1cc2758")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }

        [MC4Data_Target.UID("af79383b-511b-4cf6-9fd2-b3f98bcf7212")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }

        [MC4Data_Target.UID("126f1568-272e-4485-a9b1-5e02a1f62a53")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }
        
        [MC4Data_Target.UID("e1bf608c-cffc-4ca1-b167-109673a7d096")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }

        [MC4Data_Target.UID("279b63af-1df2-426a-87f4-16e8daad57ff")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("65c312c2-9c0f-48aa-90e2-f180543a739e")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("72b508a0-b17b-4791-acb5-96f2bb3ddab0")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("0556ee56-e3a2-4efc-9afe-a1eaf44a4ab2")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// The constructor adds nothing to the base constructor, so all nine fields begin at their
        /// defaults.
        /// </summary>
        public UnitsItem14() : 
                base() {
        }
    }
}
