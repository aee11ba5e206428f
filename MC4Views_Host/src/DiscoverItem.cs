/*
 * One row of the discovered devices list: the port and settings a device answered on, its serial
 * number and its platform.
 */
using System.IO.Ports;
using MC4Core;
using MC4CommCore;

namespace MC4Views_Host
{
    public class DiscoverItem
    {
        public ConnectionPortType PortType { get; set; }
        public string ComPort { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public ushort SlaveAddress { get; set; }
        public string SerialNumber { get; set; }
        public string TargetDevicePlatform { get; set; }

        /// <summary>
        /// SerialNumber and TargetDevicePlatform are not set here, so they stay null until the
        /// caller assigns them after the device has answered.
        /// </summary>
        public DiscoverItem(ConnectionPortType APortType, string AComPort, int ABaudRate, int ADataBits, string AParity, int AStopBits, ushort ASlaveAddress)
        {
            PortType = APortType;
            ComPort = AComPort;
            BaudRate = ABaudRate;
            DataBits = ADataBits;
            // Parity arrives as a letter and stop bits as a number, and SerialConnectionParams
            // converts both to the System.IO.Ports enums that the properties hold.
            Parity = SerialConnectionParams.LetterToParity(AParity);
            StopBits = SerialConnectionParams.NumberToStopBits(AStopBits);
            SlaveAddress = ASlaveAddress;
        }
    }
}
