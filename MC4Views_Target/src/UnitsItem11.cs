/*
 * Holds one units entry, number 11, as nine values that override members of UnitSelectionItem.
 * Each value lives in a protected field with a leading underscore. Its getter returns that field.
 * Its setter passes the field by reference, the value and the property name to the base class's
 * SetField. Index is hard-wired to 11, so the entry number is a property of the class and not of
 * its data. The constructor only chains to the base constructor.
 */
namespace MC4Views_Target {
    
    
    public class UnitsItem11 : MC4Data_Target.UnitSelectionItem {
        
        /// <summary>
        /// No field has an initialiser. Units_Name and UnitsString therefore start null and the
        /// seven uint fields start at 0.
        /// </summary>
        protected string _Units_Name;
        
        protected uint _Category;
        
        protected uint _Numerator;
        
        /// <summary>
        /// Nothing here restricts Numerator or Denominator, so a Denominator of 0 is stored exactly
        /// as given.
        /// </summary>
        protected uint _Denominator;
        
        /// <summary>
        /// IsRate and IsX1000 are uint rather than bool. This class accepts and stores any value
        /// for them, not only 0 and 1.
        /// </summary>
        protected uint _IsRate;
        
        protected uint _RateScalar;
        
        protected uint _IsX1000;
        
        protected uint _Decimals;
        
        protected string _UnitsString;
        
        /// <summary>
        /// The setter discards its value, so Index reads 11 regardless of what is assigned.
        /// </summary>
        public override int Index {
            get {
                return 11;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each of these UIDs is distinct from the UID on the same property in UnitsItem12 through
        /// UnitsItem17.
        /// </summary>
        [MC4Data_Target.UID("c2e9f63f-1c71-4c52-a194-8a1c2a7cfab6")]
        public override string Units_Name {
            get {
                return this._Units_Name;
            }
            set {
                // The literal "Units_Name" is the property name, and it has to be changed by hand
                // if the property is renamed.
                base.SetField<string>(ref _Units_Name, value, "Units_Name");
            }
        }
        
        [MC4Data_Target.UID("f8622e8c-8f59-490d-9e85-fe1098225946")]
        public override uint Category {
            get {
                return this._Category;
            }
            set {
                base.SetField(ref _Category, value, "Category");
            }
        }
        
        [MC4Data_Target.UID("1750327b-5279-42bd-a8eb-5b3dfb01673f")]
        public override uint Numerator {
            get {
                return this._Numerator;
            }
            set {
                base.SetField(ref _Numerator, value, "Numerator");
            }
        }
        
        [MC4Data_Target.UID("8900c827-a0f7-447b-bf2c-fb52b9bc0373")]
        public override uint Denominator {
            get {
                return this._Denominator;
            }
            set {
                base.SetField(ref _Denominator, value, "Denominator");
            }
        }
        
        [MC4Data_Target.UID("d623dc85-1de0-4790-b933-5ae62f80e6b3")]
        public override uint IsRate {
            get {
                return this._IsRate;
            }
            set {
                base.SetField(ref _IsRate, value, "IsRate");
            }
        }
        
        [MC4Data_Target.UID("7fec4c83-039d-4146-be06-56cab564e6ce")]
        public override uint RateScalar {
            get {
                return this._RateScalar;
            }
            set {
                base.SetField(ref _RateScalar, value, "RateScalar");
            }
        }
        
        [MC4Data_Target.UID("983e63a3-0dc9-4c02-870d-38bd6d48aa8e")]
        public override uint IsX1000 {
            get {
                return this._IsX1000;
            }
            set {
                base.SetField(ref _IsX1000, value, "IsX1000");
            }
        }
        
        [MC4Data_Target.UID("cd5ffb90-3ceb-49a6-8eb9-c3fffdcde2a5")]
        public override uint Decimals {
            get {
                return this._Decimals;
            }
            set {
                base.SetField(ref _Decimals, value, "Decimals");
            }
        }
        
        [MC4Data_Target.UID("d69b305b-69fc-4e29-af3f-05a41de5ab09")]
        public override string UnitsString {
            get {
                return this._UnitsString;
            }
            set {
                base.SetField<string>(ref _UnitsString, value, "UnitsString");
            }
        }
        /// <summary>
        /// The explicit base() call does what the implicit one would. It adds no setup, so every
        /// field keeps its default after construction.
        /// </summary>
        public UnitsItem11() : 
                base() {
        }
    }
}
