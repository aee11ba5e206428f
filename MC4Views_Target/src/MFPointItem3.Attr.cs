
namespace MC4Views_Target
{
    public class MFPointItem3 : MC4Data_Target.MeterFactorPointItem
    {
        protected float _Frequency;
        protected float _MeterFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 3; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("8cafb1dd-acc4-4ac8-8dd2-2bcdb6b27bb0")]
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


        [MC4Data_Target.UIDAttribute("c8747966-f730-497c-ab33-1687c846361d")]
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
