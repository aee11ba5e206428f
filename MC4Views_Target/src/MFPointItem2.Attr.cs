
namespace MC4Views_Target
{
    public class MFPointItem2 : MC4Data_Target.MeterFactorPointItem
    {
        protected float _Frequency;
        protected float _MeterFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 2; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("6c87648c-78e7-4453-a508-d78d608546b0")]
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


        [MC4Data_Target.UIDAttribute("a836f782-bb9e-4579-bf0d-e598e3eac77a")]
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
