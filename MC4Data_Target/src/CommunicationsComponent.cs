/*
 * Enumerations for a device's communication ports, serial parity and power sources, each member
 * carrying a DescriptionAttribute with its display text.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    /// <summary>
    /// Port values are set explicitly from 0 to 6, so Unknown, labelled as the internal port, stays
    /// 0 whatever the order of members.
    /// </summary>
    public enum PortIdentifier_t
    {
        [Description("Internal System Port")] Unknown = 0,
        [Description("Serial Port 1")] COM1 = 1,
        [Description("Serial Port 2")] COM2 = 2,
        [Description("TCP Port 1")] TCP1 = 3,
        [Description("TCP Port 2")] TCP2 = 4,
        [Description("USB Port")] USB = 5,
        [Description("Bluetooth Port")] BLE = 6,
    }
    
    public enum Parity_t
    {
        [Description("None")] None,
        [Description("Even")] Even,
        [Description("Odd")] Odd,
        [Description("Mark")] Mark,
        [Description("Space")] Space
    }

    public enum PowerSource_t
    {
        [Description("External Power")] Vext,
        [Description("Expansion Board Power")] Vexpan,
        [Description("Battery 1")] Bat1,
        [Description("Battery 2")] Bat2,
        [Description("Battery 1 & 2")] Bat1and2
    }
}
