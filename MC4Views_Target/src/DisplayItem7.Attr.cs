
/*
 * Slot 7 of the display selection items: a DisplaySelectionItem subclass whose Index getter
 * returns 7 and whose Index setter ignores its argument. Seven properties map one-to-one onto
 * protected fields. Getters return the field as is, and setters hand the field by reference, the
 * new value and the property name to base.SetField. The UIDAttribute GUIDs here belong to item 7
 * only.
 */
namespace MC4Views_Target
{
    public class DisplayItem7 : MC4Data_Target.DisplaySelectionItem
    {
        /// <summary>
        /// _Enabled is a ushort, so values other than 0 and 1 are kept as set.
        /// </summary>
        protected ushort _Enabled;
        protected MC4Data_Target.regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _DisplayLabel;
        protected uint _DynaCatUnitsData;
        /// <summary>
        /// Null or empty text is stored as given; the setter does no checks of its own before
        /// calling SetField.
        /// </summary>
        protected string _DynaCatUnitsString;
        /// <summary>
        /// Any ushort is accepted for the decimal position; no bounds are enforced here.
        /// </summary>
        protected ushort _DecimalPosition;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 7; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("1a670d09-1251-4958-9980-72eb6dad4e66")]
        public override ushort Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                base.SetField(ref this._Enabled, value, "Enabled");
            }
        }


        /// <summary>
        /// RegisterSelection and RegisterSelectionName have independent setters; keeping them
        /// consistent is up to the caller, not this class.
        /// </summary>
        [MC4Data_Target.UIDAttribute("67b5d1ea-979d-4d9d-b6d9-47658518f5d3")]
        public override MC4Data_Target.regaddr RegisterSelection
        {
            get
            {
                return this._RegisterSelection;
            }
            set
            {
                // The field is passed by reference so SetField can store the new value into it;
                // the string names the property.
                base.SetField(ref this._RegisterSelection, value, "RegisterSelection");
            }
        }


        [MC4Data_Target.UIDAttribute("e96202e9-516c-4972-8e88-6645a11c77f1")]
        public override string RegisterSelectionName
        {
            get
            {
                return this._RegisterSelectionName;
            }
            set
            {
                base.SetField(ref this._RegisterSelectionName, value, "RegisterSelectionName");
            }
        }


        [MC4Data_Target.UIDAttribute("a8bc20d3-e185-45a7-8002-aeef5466dee9")]
        public override string DisplayLabel
        {
            get
            {
                return this._DisplayLabel;
            }
            set
            {
                base.SetField(ref this._DisplayLabel, value, "DisplayLabel");
            }
        }


        [MC4Data_Target.UIDAttribute("1d91263c-5dae-44b8-a5ea-10f4674b5a00")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return this._DynaCatUnitsData;
            }
            set
            {
                base.SetField(ref this._DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }


        [MC4Data_Target.UIDAttribute("4dd80ddc-7c46-416f-8741-9df16c7c4b16")]
        public override string DynaCatUnitsString
        {
            get
            {
                return this._DynaCatUnitsString;
            }
            set
            {
                base.SetField(ref this._DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }


        [MC4Data_Target.UIDAttribute("e70b322d-ed92-4c42-83df-0f88b939eaa3")]
        public override ushort DecimalPosition
        {
            get
            {
                return this._DecimalPosition;
            }
            set
            {
                base.SetField(ref this._DecimalPosition, value, "DecimalPosition");
            }
        }
        #endregion
    }
}
