
/*
 * Item 8 of the display selection set, built the same way as items 5 to 7. Index is fixed at 8,
 * and assigning to it does nothing. Each of the seven overridden properties keeps its value in a
 * matching protected field, returns that field on read, and sends writes through base.SetField
 * together with the property's name. The UIDAttribute on each property gives it a GUID used by no
 * other property shown.
 */
namespace MC4Views_Target
{
    public class DisplayItem8 : MC4Data_Target.DisplaySelectionItem
    {
        /// <summary>
        /// Kept as a ushort; the setter passes any value through to SetField without mapping it to
        /// 0 or 1.
        /// </summary>
        protected ushort _Enabled;
        protected MC4Data_Target.regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _DisplayLabel;
        /// <summary>
        /// Numeric units data, kept apart from _DynaCatUnitsString; the two are set independently.
        /// </summary>
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _DecimalPosition;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 8; set { } }
        #region Interface properties
        /// <summary>
        /// These GUIDs are specific to DisplayItem8; reusing one in another item would make two
        /// properties share one UID.
        /// </summary>
        [MC4Data_Target.UIDAttribute("c9607614-8a20-4860-851b-29985d139032")]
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


        [MC4Data_Target.UIDAttribute("d9dced6d-a4be-49d5-b268-53242d727bf6")]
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


        [MC4Data_Target.UIDAttribute("0091e633-dade-4586-b0c7-61ca8104fa3c")]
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


        [MC4Data_Target.UIDAttribute("6d7cad68-618f-422b-b933-02efe726b393")]
        public override string DisplayLabel
        {
            get
            {
                return this._DisplayLabel;
            }
            set
            {
                // Null is passed to SetField unchanged; this setter adds no check.
                base.SetField(ref this._DisplayLabel, value, "DisplayLabel");
            }
        }


        [MC4Data_Target.UIDAttribute("c6f301de-b1d3-4f04-b288-48e0126caaf0")]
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


        [MC4Data_Target.UIDAttribute("8723c3d9-3c07-4f4c-bee1-ce29e97e9c65")]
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


        [MC4Data_Target.UIDAttribute("84693d56-2729-40fb-af5f-5473684e4827")]
        public override ushort DecimalPosition
        {
            get
            {
                return this._DecimalPosition;
            }
            set
            {
                // The literal "DecimalPosition" must be kept matching the property name by hand;
                // the compiler does not check it.
                base.SetField(ref this._DecimalPosition, value, "DecimalPosition");
            }
        }
        #endregion
    }
}
