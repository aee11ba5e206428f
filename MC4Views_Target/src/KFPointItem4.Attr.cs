
namespace MC4Views_Target
{
    public class KFPointItem4 : MC4Data_Target.KFactorPointItem
    {
        protected float _Frequency;
        protected float _KFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 4; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("ca2a1017-df97-4ad2-b286-31eb6a868125")]
        public override float Frequency
        {
            get
            {
                return this._Frequency;
            }
            set
            {
                base.SetField(ref this._Frequency, value, "Frequency");
            }
        }


        [MC4Data_Target.UIDAttribute("9cc64b8b-4c80-487f-a525-342758e1f635")]
        public override float KFactor
        {
            get
            {
                return this._KFactor;
            }
            set
            {
                base.SetField(ref this._KFactor, value, "KFactor");
            }
        }
        #endregion
    }
}
