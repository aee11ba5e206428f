/*
 * Two commands for focusing the measured low or high value.
 */
namespace MC4Views_Target
{
    public enum AnalogCalibrationDialogCommandMessageType
    {
        DoFocusMeasuredLowValue,
        DoFocusMeasuredHighValue
    }
}
