
/*
 * Slot 4 of the K-factor units items: a KFactor_UnitsItemBase subclass whose Index getter returns
 * 4 and whose setter throws the value away. Its eight properties read straight from protected
 * fields and write through base.SetField, passing the field by reference, the value and the
 * property name. Its UIDAttribute GUIDs differ from those of KFactor_UnitsItem3.
 */
namespace MC4Views_Target
{
    public class KFactor_UnitsItem4 : MC4Data_Target.KFactor_UnitsItemBase
    {
        /// <summary>
        /// Null or empty names are passed to SetField unchanged; the setter makes no check.
        /// </summary>
        protected string _Units_Name;
        protected uint _Category;
        protected uint _Numerator;
        /// <summary>
        /// Numerator and Denominator are kept in separate fields; no ratio is computed or checked
        /// here, so 0 in either is accepted.
        /// </summary>
        protected uint _Denominator;
        protected uint _IsRate;
        /// <summary>
        /// RateScalar is independent of IsRate in this class; setting one does not change the
        /// other.
        /// </summary>
        protected uint _RateScalar;
        /// <summary>
        /// Any uint is accepted for IsX1000; it is not limited to 0 or 1.
        /// </summary>
        protected uint _IsX1000;
        protected string _UnitsString;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 4; set { } }
        #region Interface properties
        /// <summary>
        /// A new property added here needs its own GUID; each existing one is unique across the
        /// items shown.
        /// </summary>
        [MC4Data_Target.UIDAttribute("79b5d20f-53e3-4c87-847b-6ae34f7f20a0")]
        public override string Units_Name
        {
            get
            {
                return this._Units_Name;
            }
            set
            {
                base.SetField(ref this._Units_Name, value, "Units_Name");
            }
        }


        [MC4Data_Target.UIDAttribute("5a3752fb-ad3c-4149-8ff6-9baf45564909")]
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


        [MC4Data_Target.UIDAttribute("abd16cd9-2194-4b61-bdc7-f1562187aa1d")]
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


        [MC4Data_Target.UIDAttribute("a34590df-b3bb-4e33-a118-1b92299bc31f")]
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


        [MC4Data_Target.UIDAttribute("630b9922-27da-49ea-a98d-b4c70a4667a8")]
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


        [MC4Data_Target.UIDAttribute("52f70562-e6da-4771-94bf-a24a60f30458")]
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


        [MC4Data_Target.UIDAttribute("94949069-969d-4258-8e10-1b5b0d9533d8")]
        public override uint IsX1000
        {
            get
            {
                return this._IsX1000;
            }
            set
            {
                // The "IsX1000" literal has to follow the property if it is renamed.
                base.SetField(ref this._IsX1000, value, "IsX1000");
            }
        }


        [MC4Data_Target.UIDAttribute("1f101357-1c25-45a3-93a5-637dbd4bf0b5")]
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
