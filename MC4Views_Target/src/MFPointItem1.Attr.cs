
namespace MC4Views_Target
{
    public class MFPointItem1 : MC4Data_Target.MeterFactorPointItem
    {
        protected float _Frequency;
        protected float _MeterFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 1; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("afae3288-deae-41c1-b569-9b06d18e5ce3")]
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


        [MC4Data_Target.UIDAttribute("1b62783e-5b88-40e2-81a7-eb69fafd663d")]
        public override float MeterFactor
        {
            get
            {
                return this._MeterFactor;
            }
            set
            {
                base.SetField(ref this._MeterFactor, value, "MeterFactor");
            }
        }
        #endregion
    }
}
