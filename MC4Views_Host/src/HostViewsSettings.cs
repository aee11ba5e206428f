/*
 * Settings file of the host views (the start pages and the host dialogs).
 */
using MC4Core;

namespace MC4Views_Host
{
    public class HostViewsSettings : SettingsBase
    {
    }
}
