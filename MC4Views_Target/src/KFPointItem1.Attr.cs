
namespace MC4Views_Target
{
    public class KFPointItem1 : MC4Data_Target.KFactorPointItem
    {
        protected float _Frequency;
        protected float _KFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 1; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("392d5ff3-3d9b-42bc-ad29-eda7e04cca1c")]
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


        [MC4Data_Target.UIDAttribute("b2d33ffe-2338-4981-8d1f-b456a7337c2f")]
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
