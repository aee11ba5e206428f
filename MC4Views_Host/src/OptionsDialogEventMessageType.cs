/*
 * Message type for the options dialog; its one value marks updated options.
 */
namespace MC4Views_Host
{
    // Options
    public enum OptionsDialogEventMessageType
    {
        OptionsUpdated,
    }
}
