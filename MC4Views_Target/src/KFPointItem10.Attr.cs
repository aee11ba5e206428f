
namespace MC4Views_Target
{
    public class KFPointItem10 : MC4Data_Target.KFactorPointItem
    {
        protected float _Frequency;
        protected float _KFactor;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 10; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("fa4f2d77-83c2-45d2-b6e6-5a9244553b17")]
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


        [MC4Data_Target.UIDAttribute("f4288ffd-1718-4e73-9b84-63ae2fd572bb")]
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
