/*
 * Supplies two implementations of DisplaySelectionItem. DisplaySelectionItemProxy stores all eight
 * members as plain auto-properties, Index among them. DisplayItem1 follows the pattern of the
 * numbered display items: its Index is fixed at 1, its other seven values sit in protected backing
 * fields, and each setter sends its value through the base class's SetField with the property
 * name. Proxy properties carry no UID attributes and never call SetField, so the two classes
 * differ in both storage and attributes.
 */
namespace MC4Views_Target {
    
    /// <summary>
    /// Every member here is a bare auto-property. Writes store the value without calling SetField,
    /// and no property carries a UID attribute.
    /// </summary>
    public class DisplaySelectionItemProxy : MC4Data_Target.DisplaySelectionItem {

        /// <summary>
        /// Unlike the fixed-index classes, this Index keeps whatever is assigned and starts at 0.
        /// </summary>
        public override int Index { get; set; }
        public override ushort Enabled { get; set; }
        public override MC4Data_Target.regaddr RegisterSelection { get; set; }
        /// <summary>
        /// Auto-property strings start null and the numeric ones start at 0 until assigned.
        /// </summary>
        public override string RegisterSelectionName { get; set; }
        public override string DisplayLabel { get; set; }
        public override uint DynaCatUnitsData { get; set; }
        public override string DynaCatUnitsString { get; set; }
        public override ushort DecimalPosition { get; set; }
    }

    /// <summary>
    /// Holds the settings for display slot 1 and matches DisplayItem2 to DisplayItem4 except for
    /// its constant and its UIDs.
    /// </summary>
    public class DisplayItem1 : MC4Data_Target.DisplaySelectionItem {

        /// <summary>
        /// The backing fields are protected and have no initialisers, so each one holds its type's
        /// default until its setter runs.
        /// </summary>
        protected ushort _Enabled;

        protected MC4Data_Target.regaddr _RegisterSelection;

        protected string _RegisterSelectionName;

        protected string _DisplayLabel;

        protected uint _DynaCatUnitsData;

        protected string _DynaCatUnitsString;

        protected ushort _DecimalPosition;
        
        /// <summary>
        /// The empty setter throws the value away, so Index always reads 1 even after it is
        /// assigned.
        /// </summary>
        public override int Index {
            get {
                return 1;
            }
            set {
            }
        }
        
        /// <summary>
        /// This UID belongs to slot 1's Enabled and differs from the UIDs on the other slots'
        /// Enabled properties.
        /// </summary>
        [MC4Data_Target.UID("78f7ca60-5c6f-4068-bdeb-c2ec64ed5b26")]
        public override ushort Enabled {
            get {
                return this._Enabled;
            }
            set {
                // The literal "Enabled" is the name passed along with the value, and it must be
                // kept in step with the property name manually.
                base.SetField(ref _Enabled, value, "Enabled");
            }
        }
        
        [MC4Data_Target.UID("1c0bb537-f30c-4c4f-9f32-5a70fb40b127")]
        public override MC4Data_Target.regaddr RegisterSelection {
            get {
                return this._RegisterSelection;
            }
            set {
                base.SetField<MC4Data_Target.regaddr>(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        
        [MC4Data_Target.UID("4037017e-04a0-4b03-a83d-9a96e9f82f51")]
        public override string RegisterSelectionName {
            get {
                return this._RegisterSelectionName;
            }
            set {
                base.SetField<string>(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        
        [MC4Data_Target.UID("cd9040c7-3805-4c99-a3e4-f0c4badc5ff3")]
        public override string DisplayLabel {
            get {
                return this._DisplayLabel;
            }
            set {
                base.SetField<string>(ref _DisplayLabel, value, "DisplayLabel");
            }
        }
        
        [MC4Data_Target.UID("ce6d76dd-d983-4e09-b895-8f1e195dcf8e")]
        public override uint DynaCatUnitsData {
            get {
                return this._DynaCatUnitsData;
            }
            set {
                base.SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        
        [MC4Data_Target.UID("a2815ffa-de2e-4fde-bd4b-753dc9741bd7")]
        public override string DynaCatUnitsString {
            get {
                return this._DynaCatUnitsString;
            }
            set {
                base.SetField<string>(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        
        [MC4Data_Target.UID("668013e5-35d0-4b6d-9d0c-538a1b712b9b")]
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
