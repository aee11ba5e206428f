/*
 * One entry of a device platform choice list: the platform, shown by its readable description.
 */
using MC4Core;

namespace MC4Views_Host
{
    public class TargetDeviceSelectionItem
    {
        public TargetDevice TargetDeviceRef { get; private set; }

        public string Description { get { return TargetDeviceRef.UserReadableTargetDescription; } }

        public TargetDeviceSelectionItem(TargetDevice ATargetDevice)
        {
            TargetDeviceRef = ATargetDevice;
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
