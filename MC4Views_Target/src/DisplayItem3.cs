/*
 * Holds the settings for display slot 3. It has the same seven values and layout as the other
 * DisplayItem classes, and only its UID strings and its fixed Index differ. A getter returns its
 * protected backing field, and a setter hands that field by reference to the base SetField along
 * with the value and the property's name. Because Index always answers 3, code that reads it
 * learns which slot this object stands for without storing anything.
 */
namespace MC4Views_Target {
    
    
    public class DisplayItem3 : MC4Data_Target.DisplaySelectionItem {
        
        /// <summary>
        /// Strings stay null and numbers stay 0 until assigned. Subclasses can write these
        /// protected fields directly, without going through SetField.
        /// </summary>
        protected ushort _Enabled;
        
        protected MC4Data_Target.regaddr _RegisterSelection;
        
        protected string _RegisterSelectionName;
        
        protected string _DisplayLabel;
        
        protected uint _DynaCatUnitsData;
        
        protected string _DynaCatUnitsString;
        
        protected ushort _DecimalPosition;
        
        /// <summary>
        /// Assigning Index has no effect because the setter discards the value. Reads return 3.
        /// </summary>
        public override int Index {
            get {
                return 3;
            }
            set {
            }
        }
        
        /// <summary>
        /// These UID strings are not the ones used on the same-named properties of the other
        /// DisplayItem classes.
        /// </summary>
        [MC4Data_Target.UID("8955f281-dd1b-4c4f-a53b-d0599f12a8e1")]
        public override ushort Enabled {
            get {
                return this._Enabled;
            }
            set {
                // The third argument is the property name spelled as a literal, so it has to be
                // edited by hand if the property is renamed.
                base.SetField(ref _Enabled, value, "Enabled");
            }
        }
        
        [MC4Data_Target.UID("1831e912-7e26-4a46-84c7-cf201e1b9416")]
        public override MC4Data_Target.regaddr RegisterSelection {
            get {
                return this._RegisterSelection;
            }
            set {
                base.SetField<MC4Data_Target.regaddr>(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        
        [MC4Data_Target.UID("fc4dbb42-4fed-44f0-b9dc-c31abd50b4c3")]
        public override string RegisterSelectionName {
            get {
                return this._RegisterSelectionName;
            }
            set {
                base.SetField<string>(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        
        [MC4Data_Target.UID("628095f8-2d5c-4d60-a88e-bdf63b76bcaf")]
        public override string DisplayLabel {
            get {
                return this._DisplayLabel;
            }
            set {
                base.SetField<string>(ref _DisplayLabel, value, "DisplayLabel");
            }
        }
        
        [MC4Data_Target.UID("5c41497e-990c-4b54-bd95-a43159e7ca99")]
        public override uint DynaCatUnitsData {
            get {
                return this._DynaCatUnitsData;
            }
            set {
                base.SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        
        [MC4Data_Target.UID("c6fbf256-748f-4033-877c-ef9ed04a9b4a")]
        public override string DynaCatUnitsString {
            get {
                return this._DynaCatUnitsString;
            }
            set {
                base.SetField<string>(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        
        [MC4Data_Target.UID("f18e9aa9-db8e-4cdd-90a8-61e782d22425")]
        public override ushort DecimalPosition {
            get {
                return this._DecimalPosition;
            }
            set {
                base.SetField(ref _DecimalPosition, value, "DecimalPosition");
            }
        }
    }
}
