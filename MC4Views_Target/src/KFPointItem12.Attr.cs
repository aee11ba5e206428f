
namespace MC4Views_Target
{
    public class KFPointItem12 : MC4Data_Target.KFactorPointItem
    {
        protected float _Frequency;
        protected float _KFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 12; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("4ed08f34-9bf3-4ef5-9a00-0c49e2879f95")]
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


        [MC4Data_Target.UIDAttribute("9d52d24a-5cb3-40cb-b224-3c2bc5c96a6e")]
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
