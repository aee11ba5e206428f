
namespace MC4Views_Target
{
    public class MFPointItem6 : MC4Data_Target.MeterFactorPointItem
    {
        protected float _Frequency;
        protected float _MeterFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 6; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("233a9577-da43-4121-8e3f-455793ab5ee0")]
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


        [MC4Data_Target.UIDAttribute("e48e6cb7-bc47-4168-a1d0-4eb9723a992c")]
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
