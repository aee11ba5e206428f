
/*
 * Units item in slot 3 of the K-factor units list, derived from KFactor_UnitsItemBase. Index reads
 * back 3 whatever is assigned to it. Each of the eight properties wraps one protected field: the
 * getter returns it, and the setter calls base.SetField with the field by reference, the new value
 * and the property name. Every property carries a UIDAttribute GUID distinct from the one on the
 * same property in KFactor_UnitsItem4.
 */
namespace MC4Views_Target
{
    public class KFactor_UnitsItem3 : MC4Data_Target.KFactor_UnitsItemBase
    {
        protected string _Units_Name;
        /// <summary>
        /// Category, Numerator, Denominator, IsRate, RateScalar and IsX1000 are all uint; none of
        /// them is range-checked here.
        /// </summary>
        protected uint _Category;
        protected uint _Numerator;
        /// <summary>
        /// A Denominator of 0 is stored like any other value; this class does no division and no
        /// check.
        /// </summary>
        protected uint _Denominator;
        /// <summary>
        /// IsRate and IsX1000 are uint, not bool, so any uint value is kept as set.
        /// </summary>
        protected uint _IsRate;
        protected uint _RateScalar;
        protected uint _IsX1000;
        /// <summary>
        /// UnitsString is a separate field from _Units_Name; setting one leaves the other as it
        /// was.
        /// </summary>
        protected string _UnitsString;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 3; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("a92f62cf-7d40-454d-b63d-d9c4edd639cd")]
        public override string Units_Name
        {
            get
            {
                return this._Units_Name;
            }
            set
            {
                // The literal "Units_Name" must be kept equal to the property name; the compiler
                // does not tie them together.
                base.SetField(ref this._Units_Name, value, "Units_Name");
            }
        }


        [MC4Data_Target.UIDAttribute("c7de7e00-44c9-4b7d-8324-8c3f67ffbc8e")]
        public override uint Category
        {
            get
            {
                return this._Category;
            }
            set
            {
                base.SetField(ref this._Category, value, "Category");
            }
        }


        [MC4Data_Target.UIDAttribute("eb51ccef-0f56-4acb-b3e2-149562a11728")]
        public override uint Numerator
        {
            get
            {
                return this._Numerator;
            }
            set
            {
                base.SetField(ref this._Numerator, value, "Numerator");
            }
        }


        [MC4Data_Target.UIDAttribute("922e1109-ada1-440b-99e9-118ba260f9a3")]
        public override uint Denominator
        {
            get
            {
                return this._Denominator;
            }
            set
            {
                base.SetField(ref this._Denominator, value, "Denominator");
            }
        }


        [MC4Data_Target.UIDAttribute("3eb32dc2-cbdb-48a0-9112-12434c2bfc78")]
        public override uint IsRate
        {
            get
            {
                return this._IsRate;
            }
            set
            {
                base.SetField(ref this._IsRate, value, "IsRate");
            }
        }


        [MC4Data_Target.UIDAttribute("57844286-51fa-4e3e-93ac-ac913fb01b93")]
        public override uint RateScalar
        {
            get
            {
                return this._RateScalar;
            }
            set
            {
                base.SetField(ref this._RateScalar, value, "RateScalar");
            }
        }


        [MC4Data_Target.UIDAttribute("3fc0bcd7-f092-4125-b143-dff083c5d0b1")]
        public override uint IsX1000
        {
            get
            {
                return this._IsX1000;
            }
            set
            {
                base.SetField(ref this._IsX1000, value, "IsX1000");
            }
        }


        [MC4Data_Target.UIDAttribute("0fc5b64c-482b-4c7a-a35b-399f7777aad4")]
        public override string UnitsString
        {
            get
            {
                return this._UnitsString;
            }
            set
            {
                base.SetField(ref this._UnitsString, value, "UnitsString");
            }
        }
        #endregion
    }
}
