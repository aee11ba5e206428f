using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Int;
using MC4Views_Target;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// The meter configuration pages (B4) below their views: a page reads the data store, edits
  /// through its dialogs and writes the data store on OK, as the frames' OK does.
  /// </summary>
  public class MeterPagesTests
  {
    public MeterPagesTests()
    {
      TestFolder.StartDebugLogs();
      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
    }

    static T Object<T>() where T : DataObject => MC4DataStoreService.Current.DataObjects.OfType<T>().Single();

    /// <summary>
    /// The page as its Loaded reads it: the data store built from the device data store, then
    /// the page's fields and items read from it.
    /// </summary>
    static T Open<T>(T APage) where T : ConfigPageBaseViewModel
    {
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
      FrameSide.Read(APage);
      return APage;
    }

    [Fact]
    public void KFactorPointsEnteredInTheDialogAreWrittenSortedOnThePagesOK()
    {
      var page = Open(ViewModelSource.Create(() => new KFactorEntryViewModel()));
      page.KFactorType = (ushort)KFactor_t.Multipoint;
      var entries = new Queue<(float, float)>(new[] { (40f, 900.5f), (12.5f, 905f) });
      ViewSide.Serve(page, new ViewSide.Dialogs(vm =>
      {
        var dialog = (EditKFPointViewModel)vm;
        (dialog.Frequency, dialog.KFactor) = entries.Dequeue();
        ViewSide.Run(dialog, "OKCommand");
      }));
      ViewSide.Run(page, "AddKFPointCommand");
      ViewSide.Run(page, "AddKFPointCommand");

      Assert.True(FrameSide.Validate(page));
      FrameSide.Write(page);

      TurbineMeter meter = Object<TurbineMeter>();
      Assert.Equal(((ushort)1, (ushort)2), (meter.KFactorType, meter.NumberOfKFPoints));
      Assert.Equal((12.5f, 905f, 40f, 900.5f), (meter.KF1_Frequency, meter.KF1_Factor, meter.KF2_Frequency, meter.KF2_Factor));
      MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);
      Assert.Equal(2, DeviceDataStoreService.Current.ReadUInt16AtRegisterIndex(RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_FactorType));
      Assert.Equal(12.5f, DeviceDataStoreService.Current.ReadFloat32AtRegisterIndex(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency1));
    }

    [Fact]
    public void WaterDensityEditedOnTheFlowCorrectionPageReachesTheDataStore()
    {
      var page = Open(ViewModelSource.Create(() => new FlowCorrectionViewModel()));
      page.WaterDensityatReferenceConditions = 999.1f;

      FrameSide.Write(page);

      Assert.Equal(999.1f, Object<FlowCorrection>().WaterDensityAtReferenceConditions);
    }
  }
}
