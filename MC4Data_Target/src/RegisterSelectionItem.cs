/*
 * Describes one selectable register: its address, three display names, the RegisterIndex it reads,
 * its measurement category and the usages it may be offered for. The constructor derives the
 * category from the register's metadata and the usage flags from a tag string. IsForUsageType then
 * answers per usage, and FilteredDisplayName picks a name according to DisplayNameFilter.
 */
using MC4Core;

namespace MC4Data_Target
{
    public class RegisterSelectionItem : BaseNotifyPropertyChanged
    {
        protected ushort _Address;
        public ushort Address
        {
            get => _Address;
            set => SetField(ref _Address, value);
        }
        protected string _DisplayName;
        public string DisplayName
        {
            get => _DisplayName;
            set => SetField(ref _DisplayName, value);
        }
        protected string _AltDisplayName;
        public string AltDisplayName
        {
            get => _AltDisplayName;
            set => SetField(ref _AltDisplayName, value);
        }
        protected string _ARCHDisplayName;
        public string ARCHDisplayName
        {
            get => _ARCHDisplayName;
            set => SetField(ref _ARCHDisplayName, value);
        }

        /// <summary>
        /// Both unit properties fall back when Category is null, giving 0 and the text "Null".
        /// Category is a public field and can be reassigned after construction.
        /// </summary>
        public uint UnitsData => Category == null ? 0 : Category.ComposeSelectionUnitsData();

        public string UnitsString => Category == null ? "Null" : Category.ToNominalUnitsString();

        public RegisterIndex RegIndex;
        public bool IsForAlarm;
        public bool IsForArchive;
        public bool IsForDigitalOutput;
        public bool IsForDisplay;
        public bool IsForHART;
        public bool IsForINC;
        public BaseMeasurementCategory Category;
        public string FilteredDisplayName
        {
            get
            {
                // When the filter is ARCH, the archive name wins if it is non-empty. Otherwise the
                // alternative name is used if non-empty, and then DisplayName.
                if (DisplayNameFilter == SelectionUsageType.ARCH)
                    if (ARCHDisplayName != "")
                        return ARCHDisplayName;
                if (AltDisplayName != "")
                    return AltDisplayName;
                return DisplayName;
            }
        }

        public string ResolvedAltDisplayName => AltDisplayName != "" ? AltDisplayName : DisplayName;

        /// <summary>
        /// Same fallback chain as FilteredDisplayName under ARCH, but it does not consult
        /// DisplayNameFilter.
        /// </summary>
        public string ResolvedArchDisplayName => ARCHDisplayName != "" ? ARCHDisplayName : (AltDisplayName != "" ? AltDisplayName : DisplayName);

        /// <summary>
        /// Defaults to All, so FilteredDisplayName ignores the archive name until a caller sets
        /// this to ARCH.
        /// </summary>
        public SelectionUsageType DisplayNameFilter = SelectionUsageType.All;



        public RegisterSelectionItem(ushort address, string displayname, RegisterIndex regindex, string selectionlist, string altdisplayname, string archdisplayname)
        {
            Address = address;
            DisplayName = displayname;
            RegIndex = regindex;
            AltDisplayName = altdisplayname;
            ARCHDisplayName = archdisplayname;
            // The category comes from the register's metadata when that is a DDSMetaData. Any
            // other metadata, including null, maps to the NONE category.
            if (DeviceDataStoreService.Current.RegistersDictionary[regindex].MetaData is DDSMetaData mdata)
                Category = MeasurementUnitsService.Working.MeasurementCategories[mdata.MCat];
            else
                Category = MeasurementUnitsService.Working.MeasurementCategories[MeasurementCategoryIndex.NONE];
            // The flags use substring tests, so tag order and separators do not matter.
            // "_DISP|_ALAR|_ARCH" sets IsForDisplay, IsForAlarm and IsForArchive and leaves the
            // other three false.
            IsForAlarm = selectionlist.Contains("_ALAR");
            IsForArchive = selectionlist.Contains("_ARCH");
            IsForDigitalOutput = selectionlist.Contains("_DO");
            IsForDisplay = selectionlist.Contains("_DISP");
            IsForHART = selectionlist.Contains("_HART");
            IsForINC = selectionlist.Contains("_INC");
        }

        public bool IsForUsageType(SelectionUsageType usagetype)
        {
            switch (usagetype)
            {
                case SelectionUsageType.All:
                    return true;
                case SelectionUsageType.ALAR:
                    return IsForAlarm;
                case SelectionUsageType.ARCH:
                    return IsForArchive;
                case SelectionUsageType.DISP:
                    return IsForDisplay;
                case SelectionUsageType.DO:
                    return IsForDigitalOutput;
                case SelectionUsageType.HART:
                    return IsForHART;
                case SelectionUsageType.INC:
                    return IsForINC;
                // Any usage value not listed above matches nothing.
                default:
                    return false;
            }
        }
    }
}
