
namespace MC4Views_Target
{
    public class KFPointItem2 : MC4Data_Target.KFactorPointItem
    {
        protected float _Frequency;
        protected float _KFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 2; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("4e6d206d-8ef8-4dbd-bce6-21dfc43e994e")]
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


        [MC4Data_Target.UIDAttribute("e03ae5a5-0336-4cb8-a163-01d068711752")]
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
