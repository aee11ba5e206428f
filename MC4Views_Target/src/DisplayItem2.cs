/*
 * Holds the settings for display slot 2 as seven values, each exposed as an override of a
 * DisplaySelectionItem member. Every property keeps its value in a protected field of the same
 * name with a leading underscore. Reads return that field directly. Writes pass the field by
 * reference, the new value and the property's name as a string to the base class's SetField. Index
 * does not come from stored data: the class itself fixes it at 2.
 */
namespace MC4Views_Target {
    
    
    public class DisplayItem2 : MC4Data_Target.DisplaySelectionItem {
        
        /// <summary>
        /// Until a setter runs, the numeric fields hold 0 and the string fields hold null. Because
        /// the fields are protected, a subclass can assign them directly and so bypass SetField.
        /// </summary>
        protected ushort _Enabled;
        
        protected MC4Data_Target.regaddr _RegisterSelection;
        
        protected string _RegisterSelectionName;
        
        protected string _DisplayLabel;
        
        protected uint _DynaCatUnitsData;
        
        protected string _DynaCatUnitsString;
        
        protected ushort _DecimalPosition;
        
        /// <summary>
        /// The setter is empty, so any value assigned to Index is dropped and the getter keeps
        /// returning 2.
        /// </summary>
        public override int Index {
            get {
                return 2;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each property has its own UID string, and it differs from the UID on the matching
        /// property in DisplayItem1, 3 and 4.
        /// </summary>
        [MC4Data_Target.UID("d09c5185-dd01-4539-a880-6ebc5fcac6a4")]
        public override ushort Enabled {
            get {
                return this._Enabled;
            }
            set {
                // The string literal equals the property name. If the property is renamed and this
                // literal is not, the two stop matching.
                base.SetField(ref _Enabled, value, "Enabled");
            }
        }
        
        [MC4Data_Target.UID("782cbc49-01d5-4519-beae-a2bd9fe88bf9")]
        public override MC4Data_Target.regaddr RegisterSelection {
            get {
                return this._RegisterSelection;
            }
            set {
                base.SetField<MC4Data_Target.regaddr>(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        
        [MC4Data_Target.UID("cf98d5a9-f69e-4e11-a90e-835adfefaa5f")]
        public override string RegisterSelectionName {
            get {
                return this._RegisterSelectionName;
            }
            set {
                base.SetField<string>(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        
        [MC4Data_Target.UID("33f78358-9309-4a68-b157-9fda883d9f0b")]
        public override string DisplayLabel {
            get {
                return this._DisplayLabel;
            }
            set {
                base.SetField<string>(ref _DisplayLabel, value, "DisplayLabel");
            }
        }
        
        [MC4Data_Target.UID("4e2f84aa-f626-4851-8aa7-ae878e4be27a")]
        public override uint DynaCatUnitsData {
            get {
                return this._DynaCatUnitsData;
            }
            set {
                base.SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        
        [MC4Data_Target.UID("3cef4d3a-2d86-49d6-a0f2-3b2c553c61fe")]
        public override string DynaCatUnitsString {
            get {
                return this._DynaCatUnitsString;
            }
            set {
                base.SetField<string>(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        
        [MC4Data_Target.UID("9d18fcb3-09c4-4bd1-970c-6c1155cd63a1")]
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
