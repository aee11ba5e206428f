
/*
 * Concrete display selection item for slot 5. It extends DisplaySelectionItem, reports a fixed
 * Index of 5 whose setter discards writes, and backs each of its seven overridden properties with
 * its own protected field. Reads return the field directly. Writes go through base.SetField with
 * the field by reference, the new value and the property's name as a literal string. Each property
 * carries a UIDAttribute GUID that differs from those on the same-named properties of the other
 * display items.
 */
namespace MC4Views_Target
{
    public class DisplayItem5 : MC4Data_Target.DisplaySelectionItem
    {
        /// <summary>
        /// Held as a ushort rather than a bool, so any value from 0 to 65535 is kept exactly as
        /// set.
        /// </summary>
        protected ushort _Enabled;
        protected MC4Data_Target.regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _DisplayLabel;
        /// <summary>
        /// _DynaCatUnitsData and _DynaCatUnitsString are separate fields with separate setters;
        /// setting one does not update the other.
        /// </summary>
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _DecimalPosition;

        /// <summary>
        /// This value must be on the concrete proxy class. It can't be included in the base model parent class.
        /// </summary>
        public override int Index { get => 5; set { } }
        #region Interface properties
        [MC4Data_Target.UIDAttribute("fd6b0af6-dcd1-4454-8132-0c7847bb58e5")]
        public override ushort Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                // The name is a plain string literal, so renaming the property without renaming
                // this argument would pass SetField a stale name.
                base.SetField(ref this._Enabled, value, "Enabled");
            }
        }


        [MC4Data_Target.UIDAttribute("549529a6-192d-45bc-8439-8986fe034920")]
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


        [MC4Data_Target.UIDAttribute("2a37d002-938f-45cc-926b-2cd20324d499")]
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


        [MC4Data_Target.UIDAttribute("fe9a801d-f136-49ef-8f53-ea8df24cdc28")]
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


        [MC4Data_Target.UIDAttribute("5ffddb22-5b6b-48b4-b46f-7a4c470e868a")]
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


        [MC4Data_Target.UIDAttribute("e308aeb1-9b0e-4f2f-a4e6-14ef3b088e35")]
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


        [MC4Data_Target.UIDAttribute("77176703-7c90-4c17-8b3b-62f934bbe847")]
        public override ushort DecimalPosition
        {
            get
            {
                return this._DecimalPosition;
            }
            set
            {
                // Stored as given; no range check is made here on the decimal position.
                base.SetField(ref this._DecimalPosition, value, "DecimalPosition");
            }
        }
        #endregion
    }
}
