using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using MC4Core;
using MC4Data_Target;
using MC4File;
using MC4Views_Target;

namespace MC4.Tests
{
  /// <summary>
  /// What the device, connected-mode and offline tests start from: a settings folder, the dialogs the
  /// program shows, the platforms found beside the program as the connect page finds them, and the
  /// device data store at its defaults.
  /// </summary>
  public abstract class DeviceJobTestBase : IDisposable
  {
    protected readonly TestFolder folder = new TestFolder();
    protected readonly List<string> dialogs = new List<string>();

    protected DeviceJobTestBase()
    {
      TestFolder.StartDebugLogs();
      Messenger.Default.Register<DialogServiceEventMessage>(this, msg => dialogs.Add(msg.MessageBoxText));
      TargetPlatformService.Default.DiscoverTargets();
      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
    }

    public void Dispose()
    {
      Messenger.Default.Unregister(this);
      folder.Dispose();
    }

    /// <summary>
    /// SDFFileServiceHelper.SaveDataStoreToSRFFile without its file dialog (which WPF shows): a
    /// device file is saved in the test folder under the name offered from the serial number.
    /// </summary>
    protected async Task<bool> SaveSrfInFolder(SDFFileSource ASource)
    {
      string workdir = Directory.GetCurrentDirectory();
      Directory.SetCurrentDirectory(folder.Path);
      try
      {
        return await SDFFileServiceHelper.SaveDataStoreToSRFFile(ASource, false);
      }
      finally
      {
        Directory.SetCurrentDirectory(workdir);
      }
    }

    protected static T Object<T>() where T : DataObject => MC4DataStoreService.Current.DataObjects.OfType<T>().Single();
  }
}
