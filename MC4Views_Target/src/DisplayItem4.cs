/*
 * Holds the settings for display slot 4 in the shape shared by the DisplayItem classes: seven
 * DisplaySelectionItem overrides, each backed by a protected field. Getters read the field.
 * Setters route the new value through the base class's SetField, passing the field by reference
 * and the property name as text. Index is the constant 4, and this number is the only place where
 * this class says which slot it represents.
 */
namespace MC4Views_Target {
    
    
    public class DisplayItem4 : MC4Data_Target.DisplaySelectionItem {
        
        /// <summary>
        /// These fields have no initialisers. Strings therefore start null and the ushort and uint
        /// fields start at 0.
        /// </summary>
        protected ushort _Enabled;
        
        protected MC4Data_Target.regaddr _RegisterSelection;
        
        protected string _RegisterSelectionName;
        
        protected string _DisplayLabel;
        
        protected uint _DynaCatUnitsData;
        
        protected string _DynaCatUnitsString;
        
        protected ushort _DecimalPosition;
        
        /// <summary>
        /// The value written to Index is ignored by the empty setter, so Index stays 4 for the life
        /// of the object.
        /// </summary>
        public override int Index {
            get {
                return 4;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each override carries a UID of its own, and that UID differs from the one in the sibling
        /// classes.
        /// </summary>
        [MC4Data_Target.UID("af4e9d66-4a1f-4251-ae18-7ca336febade")]
        public override ushort Enabled {
            get {
                return this._Enabled;
            }
            set {
                // The literal "Enabled" mirrors the property's name and does not change if the
                // property is renamed.
                base.SetField(ref _Enabled, value, "Enabled");
            }
        }
        
        [MC4Data_Target.UID("3bcfa583-0ef6-4970-a6d9-cdf239f42615")]
        public override MC4Data_Target.regaddr RegisterSelection {
            get {
                return this._RegisterSelection;
            }
            set {
                base.SetField<MC4Data_Target.regaddr>(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        
        [MC4Data_Target.UID("e4dde426-6cea-495c-88ad-c7f3c7d1b820")]
        public override string RegisterSelectionName {
            get {
                return this._RegisterSelectionName;
            }
            set {
                base.SetField<string>(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        
        [MC4Data_Target.UID("2f8cc725-7478-4df7-919f-1628e250cf79")]
        public override string DisplayLabel {
            get {
                return this._DisplayLabel;
            }
            set {
                base.SetField<string>(ref _DisplayLabel, value, "DisplayLabel");
            }
        }
        
        [MC4Data_Target.UID("57a70f7b-64c5-4979-905c-7469e8c83d00")]
        public override uint DynaCatUnitsData {
            get {
                return this._DynaCatUnitsData;
            }
            set {
                base.SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        
        [MC4Data_Target.UID("2b5d6137-26d2-4cb1-88a4-57123ec489ba")]
        public override string DynaCatUnitsString {
            get {
                return this._DynaCatUnitsString;
            }
            set {
                base.SetField<string>(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        
        [MC4Data_Target.UID("1475a2ff-0241-41a9-8042-6086a968ec73")]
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
