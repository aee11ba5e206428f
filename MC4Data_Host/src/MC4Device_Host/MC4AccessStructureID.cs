namespace MC4Device_Host
{
    /// <summary>
    /// The data access structures the device serves, by their id on the link. Archive block i is
    /// ARCHImageStructure1 + i (i = 0..58), firmware buffer block i is ROMImageStructure1 + i (i = 0..255).
    /// </summary>
    public enum MC4AccessStructureID : ushort
    {
        DeviceDataStore = 1,
        ImpDataStore = 2,
        DynaCat = 3,
        Communications = 4,
        FC_MeterCal = 5,
        FC_HartConfig = 6,
        SoftwareRealtime = 7,
        TimeSync = 8,
        ArchivePointers = 9,
        ARCH_ImageCRCList = 10,
        ROMImageBufferCRCs = 11,
        ARCHImageStructure1 = 256,
        ROMImageStructure1 = 512,
    }
}
