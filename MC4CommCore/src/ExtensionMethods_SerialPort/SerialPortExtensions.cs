/*
 * Formats a serial port's name and line settings as one text line for logging.
 */
using System.IO.Ports;
using System.Linq;
using static MC4CommCore.ExtensionMethods_Enum.EnumExtensionMethods;

namespace MC4CommCore.ExtensionMethods_SerialPort
{
    public static class SerialPortExtensions
    {
        public static string ConfigDescription(this SerialPort aPort)
        {
            // StopBits prints as its enum number except OnePointFive, whose number is 3, so it
            // prints as "1.5".
            return $"{aPort.PortName}:{aPort.BaudRate},{aPort.DataBits},{aPort.Parity.GetEnumDescription().First()},{(aPort.StopBits == StopBits.OnePointFive ? "1.5" : ((int)aPort.StopBits).ToString())}";
        }
    }
}
