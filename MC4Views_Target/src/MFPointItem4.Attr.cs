
namespace MC4Views_Target
{
    public class MFPointItem4 : MC4Data_Target.MeterFactorPointItem
    {
        protected float _Frequency;
        protected float _MeterFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 4; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("1ebda4da-4364-44d9-bc08-68298c090499")]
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


        [MC4Data_Target.UIDAttribute("a3b7bba9-225e-40ce-9363-d2839841270b")]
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
