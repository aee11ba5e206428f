using System;

namespace MC4Device_Host
{
    /// <summary>
    /// The device's firmware does not match the register table this program was built for.
    /// </summary>
    public class FirmwareOutOfDateException : Exception
    {
        public FirmwareOutOfDateException(string AMessage) : base(AMessage)
        {
        }
    }
}
