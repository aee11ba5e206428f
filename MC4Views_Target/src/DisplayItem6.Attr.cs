
/*
 * Display selection item for slot 6, with the same shape as the other numbered display items but
 * its own Index value and UID set. Index always reads 6, and its setter drops the assigned value.
 * Each of the seven overrides reads a protected backing field and writes through base.SetField,
 * passing the field by reference, the incoming value and the property name as text. Each
 * property's UIDAttribute GUID is unique to this item.
 */
namespace MC4Views_Target
{
    public class DisplayItem6 : MC4Data_Target.DisplaySelectionItem
    {
        protected ushort _Enabled;
        /// <summary>
        /// Holds the regaddr chosen for this slot; in this class it is written only by the
        /// RegisterSelection setter.
        /// </summary>
        protected MC4Data_Target.regaddr _RegisterSelection;
        /// <summary>
        /// _RegisterSelectionName is stored apart from _RegisterSelection; setting the register
        /// does not refresh this name in this class.
        /// </summary>
        protected string _RegisterSelectionName;
        protected string _DisplayLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _DecimalPosition;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 6; set { } }
        #region Interface properties
        /// <summary>
        /// Every property in this class has a GUID different from its counterparts in DisplayItem5,
        /// 7 and 8; a new property needs its own.
        /// </summary>
        [MC4Data_Target.UIDAttribute("24824ab0-f636-4ff6-b25c-2de959fc5734")]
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


        [MC4Data_Target.UIDAttribute("c9b0a769-6fc0-4734-aa9a-48e8ace3c6ca")]
        public override MC4Data_Target.regaddr RegisterSelection
        {
            get
            {
                return this._RegisterSelection;
            }
            set
            {
                base.SetField(ref this._RegisterSelection, value, "RegisterSelection");
            }
        }


        [MC4Data_Target.UIDAttribute("0573a881-ec53-49cc-9887-b283fd643a04")]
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


        [MC4Data_Target.UIDAttribute("083eb634-d23f-4f0a-81ed-0884b163ef84")]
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


        [MC4Data_Target.UIDAttribute("4bb66f31-99f5-4ce5-bd5e-63c7dc159a3e")]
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


        [MC4Data_Target.UIDAttribute("3522451c-71fe-4360-826b-105b9693f211")]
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


        [MC4Data_Target.UIDAttribute("eba0786c-037c-46a0-9d4d-c167f5d2de3b")]
        public override ushort DecimalPosition
        {
            get
            {
                return this._DecimalPosition;
            }
            set
            {
                // As with the other setters, this literal name must be kept equal to the property
                // name if either is renamed.
                base.SetField(ref this._DecimalPosition, value, "DecimalPosition");
            }
        }
        #endregion
    }
}
