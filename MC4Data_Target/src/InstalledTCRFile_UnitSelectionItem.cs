/*
 * Defines installed TCR file unit rows as abstract properties only. Derived classes implement the
 * units code, x1000 flag, time base and display string.
 */
namespace MC4Data_Target {
    public abstract class InstalledTCRFile_UnitSelectionItem : SelectionItem {
        public abstract int    Index            { get; set; }
        public abstract string DeviceValueName  { get; set; }
        public abstract ushort Units            { get; set; }
        public abstract bool   UnitsScaleBy1000 { get; set; }
        public abstract ushort TimeBase         { get; set; }
        public abstract string UnitsString      { get; set; }
    }
}
