/*
 * Abstract base for one archive entry of a selection list; derived classes supply its index,
 * chosen register and name, and units as data and text.
 */
namespace MC4Data_Target {
    public abstract class ArchiveSelectionItem : SelectionItem {
        public abstract int     Index { get; set; }
        public abstract regaddr RegisterSelection { get; set; }
        public abstract string  RegisterSelectionName { get; set; }
        public abstract uint    DynaCatUnitsData { get; set; }
        public abstract string  DynaCatUnitsString { get; set; }
    }
}
