namespace MC4Device_Host
{
    /// <summary>
    /// The commands the device carries out, by their code on the link; the arguments go in the
    /// command registers.
    /// </summary>
    public enum MC4DeviceCommandType : ushort
    {
        SetCurrentDateCommand = 1,
        SetCurrentTimeCommand = 2,
        SimulateFreqencyLowFlow = 3,
        PublishPollingRecords = 4,
        ResetPIGrandTotal = 5,
        AckUnackedAlarms = 6,
        CMD_ACKNOWLEDGE_ALARMS = AckUnackedAlarms,
        ResetGrandTotal = 7,
        CreatePartialRecords = 8,
        ResetPortStats = 9,
        LoadAllDefaults = 10,
        LoadDefaultsExceptPorts = 11,
        LoadSelectableDefaults = 12,
        ResetMeterKitLife = 13,
        ResetFlowArchive = 14,
        ResetEventArchive = 15,
        CalibratedOutputCntl = 16,
        ResetAnalogOutputCalibration = 17,
        CALIBRATE_ANALOG_OUTPUT = 18,
        CALIBRATE_ANALOG_OUTPUT_VALIDATE_LOW = 19,
        CALIBRATE_ANALOG_OUTPUT_VALIDATE_HIGH = 20,
        ActivateROMImage = 21,
    }
}
