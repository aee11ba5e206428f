/*
 * Abstract base for one alarm entry of a selection list. Derived classes supply read-write values
 * for its index, enable flag, chosen register and its name, label, DynaCat units as data and text,
 * threshold type, high and low thresholds, deadband and hold-off period.
 */
namespace MC4Data_Target {
    public abstract class AlarmSelectionItem : SelectionItem {
        public abstract int     Index { get; set; }
        public abstract ushort  Enabled { get; set; }
        public abstract regaddr RegisterSelection { get; set; }
        public abstract string  RegisterSelectionName { get; set; }
        public abstract string  AlarmLabel { get; set; }
        public abstract uint    DynaCatUnitsData { get; set; }
        public abstract string  DynaCatUnitsString { get; set; }
        public abstract ushort  ThresholdType { get; set; }
        public abstract float   HighThreshold { get; set; }
        public abstract float   LowThreshold { get; set; }
        public abstract float   Deadband { get; set; }
        public abstract ushort  HoldOffPeriod { get; set; }
    }
}
