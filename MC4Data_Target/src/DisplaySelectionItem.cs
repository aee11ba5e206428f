/*
 * Abstract SelectionItem subtype declaring read/write members for index, Enabled, register
 * selection and its name, label, DynaCat units data and text, and decimal position; subclasses
 * supply storage.
 */
namespace MC4Data_Target {
    public abstract class DisplaySelectionItem : SelectionItem {
        public abstract int     Index { get; set; }
        public abstract ushort  Enabled { get; set; }
        public abstract regaddr RegisterSelection { get; set; }
        public abstract string  RegisterSelectionName { get; set; }
        public abstract string  DisplayLabel { get; set; }
        public abstract uint    DynaCatUnitsData { get; set; }
        public abstract string  DynaCatUnitsString { get; set; }
        public abstract ushort  DecimalPosition { get; set; }
    }
}
