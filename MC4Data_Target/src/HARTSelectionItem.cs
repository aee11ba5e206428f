/*
 * Abstract selection item for a HART device variable; concrete subclasses must implement its
 * index, selection code, name, units text and dynamic-category units.
 */
namespace MC4Data_Target {
    public abstract class HARTSelectionItem : SelectionItem {
        public abstract int    Index { get; set; }
        public abstract ushort DeviceVariableSelection { get; set; }
        public abstract string DeviceVariableSelectionName { get; set; }
        public abstract string DeviceVariableUnitsString { get; set; }
        public abstract uint   DynaCatUnitsData { get; set; }
        public abstract string DynaCatUnitsString { get; set; }
    }
}
