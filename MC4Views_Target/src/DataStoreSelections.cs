/*
 * The data sections chosen in the select-sections dialogs (import from an .srf file, upload to the
 * device), with the override values the upload dialog offers for identification, network and
 * serial ports. ToString lists the chosen sections.
 */
using System.Collections.Generic;

namespace MC4Views_Target
{
    public class DataStoreSelections
    {
        /// <summary>
        /// The seven Is...Selected flags mark which sections take part; ToString and
        /// IsNothingSelected read only these flags.
        /// </summary>
        public bool IsConfigurationSelected { get; set; }
        public bool IsTCRSelected { get; set; }
        public bool IsNetworkSelected { get; set; }
        public bool IsWiredSelected { get; set; }
        public bool IsWirelessSelected { get; set; }
        public bool IsMeterCalSelected { get; set; }
        public bool IsHARTConfigSelected { get; set; }

        /// <summary>
        /// True only when all seven flags are false; the name, address and port overrides below
        /// never affect it.
        /// </summary>
        public bool IsNothingSelected => !(IsConfigurationSelected || IsTCRSelected || IsNetworkSelected || IsWiredSelected || IsWirelessSelected || IsMeterCalSelected || IsHARTConfigSelected);

        /// <summary>
        /// The identification overrides are plain auto-properties with no checks, so null or empty
        /// strings are kept as given.
        /// </summary>
        public string CompanyName { get; set; }
        public string SiteWellName { get; set; }
        public string FieldLeaseName { get; set; }
        public string LocationName { get; set; }
        public string DeviceMeterName { get; set; }

        /// <summary>
        /// Held as a ushort rather than a bool; this class gives no meaning to particular values.
        /// </summary>
        public ushort EnableStaticIPConfig { get; set; }
        /// <summary>
        /// Each address is stored as four separate uint parts numbered 1 to 4; nothing checks that
        /// a part fits in 0 to 255.
        /// </summary>
        public uint IPv4AddressPart1 { get; set; }
        public uint IPv4AddressPart2 { get; set; }
        public uint IPv4AddressPart3 { get; set; }
        public uint IPv4AddressPart4 { get; set; }
        public uint IPv4SubnetMaskPart1 { get; set; }
        public uint IPv4SubnetMaskPart2 { get; set; }
        public uint IPv4SubnetMaskPart3 { get; set; }
        public uint IPv4SubnetMaskPart4 { get; set; }
        public uint IPv4DefaultGatewayPart1 { get; set; }
        public uint IPv4DefaultGatewayPart2 { get; set; }
        public uint IPv4DefaultGatewayPart3 { get; set; }
        public uint IPv4DefaultGatewayPart4 { get; set; }
        public uint IPv4PrimaryDNSPart1 { get; set; }
        public uint IPv4PrimaryDNSPart2 { get; set; }
        public uint IPv4PrimaryDNSPart3 { get; set; }
        public uint IPv4PrimaryDNSPart4 { get; set; }
        public uint IPv4SecondaryDNSPart1 { get; set; }
        public uint IPv4SecondaryDNSPart2 { get; set; }
        public uint IPv4SecondaryDNSPart3 { get; set; }
        public uint IPv4SecondaryDNSPart4 { get; set; }

        /// <summary>
        /// Overrides for two serial ports, each a ushort baud rate and slave address with no range
        /// check; a baud rate above 65535 cannot be held in this type.
        /// </summary>
        public ushort Port1_BaudRate { get; set; }
        public ushort Port1_SlaveAddress { get; set; }
        public ushort Port2_BaudRate { get; set; }
        public ushort Port2_SlaveAddress { get; set; }

        /// <summary>
        /// Names are added in a fixed order, whatever order the flags were set in, and joined with
        /// ", ". For example, TCR and Wireless selected gives "TCR, Wireless", and no flag at all
        /// gives "None" rather than an empty string.
        /// </summary>
        public override string ToString()
        {
            var names = new List<string>();
            if (IsConfigurationSelected) names.Add("Configuration");
            if (IsTCRSelected) names.Add("TCR");
            if (IsNetworkSelected) names.Add("Network");
            if (IsWiredSelected) names.Add("Wired Ports");
            if (IsWirelessSelected) names.Add("Wireless");
            if (IsMeterCalSelected) names.Add("Meter Calibration");
            if (IsHARTConfigSelected) names.Add("HART Configuration");
            return names.Count == 0 ? "None" : string.Join(", ", names);
        }
    }
}
