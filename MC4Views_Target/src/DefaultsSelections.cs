/*
 * The default sections chosen in the select-defaults dialog. EncodedSelections packs them as the
 * parameter of the device's load-selectable-defaults command, one bit per section in the dialog's
 * order: configuration, TCR, communications, field calibration.
 */
namespace MC4Views_Target
{
    public class DefaultsSelections
    {
        public bool IsConfigurationSelected { get; set; }
        public bool IsTCRSelected { get; set; }
        public bool IsCommunicationsSelected { get; set; }
        public bool IsFieldCalSelected { get; set; }

        public bool IsNothingSelected => EncodedSelections == 0;

        public ushort EncodedSelections =>
            (ushort)((IsConfigurationSelected ? 0x01 : 0) | (IsTCRSelected ? 0x02 : 0) | (IsCommunicationsSelected ? 0x04 : 0) | (IsFieldCalSelected ? 0x08 : 0));
    }
}
