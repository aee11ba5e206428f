/*
 * A device platform the program supports: the product code, product revision and register table
 * number that the device reports, the firmware version, and the views that serve it.
 * TargetIDString names the platform in files and settings, e.g. "00400001_0007".
 */
using System.Reflection;

namespace MC4Core {
  public class TargetDevice {

    public uint ProductCode { get; set; }

    public uint ProductRev { get; set; }

    public uint RegisterTableNumber { get; set; }

    public float FirmwareVersion { get; set; }

    public string ProductName { get; set; } = "";

    public Assembly TargetViewAssembly { get; set; }

    public IMC4ViewsFactory ViewsFactory { get; set; }

    public IMC4ViewsDialogs DialogsService { get; set; }

    public string TargetIDString {
      get { return string.Format("{0:X4}{1:X4}_{2:D4}", ProductCode, ProductRev, RegisterTableNumber); }
    }

    public string UserReadableTargetDescription {
      get { return string.Format("{0} | Register Table {1}", ProductName, RegisterTableNumber); }
    }

    public TargetDevice(uint AProductCode, uint AProductRev, uint ARegisterTableNumber) {
      ProductCode = AProductCode;
      ProductRev = AProductRev;
      RegisterTableNumber = ARegisterTableNumber;
    }
  }
}
