/*
 * One row of the installed device platforms list: the platform's name, identity and firmware
 * version.
 */
using MC4Core;

namespace MC4Views_Host
{
    public class InstalledDevicePlatformItem
    {
        public TargetDevice TargetDeviceRef { get; private set; }

        public string ProductName { get { return TargetDeviceRef.ProductName; } }

        public string TargetID { get { return TargetDeviceRef.TargetIDString; } }

        public uint RegisterTableNumber { get { return TargetDeviceRef.RegisterTableNumber; } }

        public float FirmwareVersion { get { return TargetDeviceRef.FirmwareVersion; } }

        public InstalledDevicePlatformItem(TargetDevice ATargetDevice)
        {
            TargetDeviceRef = ATargetDevice;
        }
    }
}
