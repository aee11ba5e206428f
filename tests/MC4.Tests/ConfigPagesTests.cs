/*
 * Drives three configuration page view models without their views, against the static data stores.
 * Each test reads a page through FrameSide, changes it either directly or through a dialog that
 * ViewSide serves, and then writes the page back. The test then checks the data objects or the
 * edited item. Tests share the stores, so each one first resets them.
 */
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Data_Target;
using MC4Views_Target;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// Configuration pages and their dialogs as the frame runs them: the page reads the data store on
  /// load, a dialog edits an item between TransferIn and TransferOut, and the page's OK writes the
  /// data store. The views' dialog and window services are what a view would give.
  /// </summary>
  public class ConfigPagesTests
  {
    /// <summary>
    /// xUnit builds a new instance for every test, so this reset runs each time. Without it, writes
    /// from one test would stay in the static stores for the next.
    /// </summary>
    public ConfigPagesTests()
    {
      TestFolder.StartDebugLogs();
      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
    }

    /// <summary>
    /// Single throws if the store holds no object of type T, or more than one.
    /// </summary>
    static T Object<T>() where T : DataObject => MC4DataStoreService.Current.DataObjects.OfType<T>().Single();

    [Fact]
    public void AlarmItemEditedInItsDialogIsWrittenOnThePagesOK()
    {
      var page = ViewModelSource.Create(() => new AlarmsSetupViewModel());
      FrameSide.Read(page);
      // Index 2 is the third alarm item, which is why the assertion reads the Alarm3_ fields.
      page.SelectedItem = page.SelectionItemsList[2];
      RegisterSelectionItem register = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.ALAR).Last();
      // The callback runs when the page shows its dialog: it fills in the fields and runs the
      // dialog's OK, as a user would.
      var dialogs = new ViewSide.Dialogs(vm =>
      {
        var dialog = (EditAlarmItemViewModel)vm;
        dialog.RegisterSelection = (regaddr)register.Address;
        dialog.RegisterSelectionName = register.ResolvedAltDisplayName;
        dialog.ThresholdType = 5;
        dialog.LowThreshold = 20f;
        dialog.HighThreshold = 75.5f;
        dialog.AlarmLabel = "Tank high";
        ViewSide.Run(dialog, "OKCommand");
      });
      ViewSide.Serve(page, dialogs);

      // The edit only reaches DeviceAlarms through the Write that follows.
      ViewSide.Run(page, "EditItemCommand");
      FrameSide.Write(page);

      Assert.Equal("EditAlarmItemView", dialogs.Shown.Single().View);
      DeviceAlarms alarms = Object<DeviceAlarms>();
      Assert.Equal(((ushort)register.Address, "Tank high", (ushort)5, 20f, 75.5f),
        ((ushort)alarms.Alarm3_RegisterSelection, alarms.Alarm3_ItemLabel, alarms.Alarm3_ThresholdType, alarms.Alarm3_LowThreshold, alarms.Alarm3_HighThreshold));
    }

    [Fact]
    public void DigitalOutputUnitsChosenWithTheRegisterAreNotOverwrittenOnOK()
    {
      var page = ViewModelSource.Create(() => new DigitalOutputsViewModel());
      FrameSide.Read(page);
      // Whatever the page does on OK, the test requires this units text to survive Write.
      page.DO1_DynaCatUnitsString = "L";
      FrameSide.Write(page);
      Assert.Equal("L", Object<DeviceUnitsInternal>().DIG_OUT1_UnitsString);
    }

    [Fact]
    public void UnitsDialogReturnsTheUnitsTextOfTheNewSelection()
    {
      var page = ViewModelSource.Create(() => new DeviceSetupViewModel());
      FrameSide.Read(page);
      UnitSelectionItem item = page.SelectionItemsList[0];
      string before = item.UnitsString;

      // The dialog gets a window service before its OK command runs.
      var dialog = ViewSide.Serve(ViewModelSource.Create(() => new EditUnitsSettingsViewModel()), new ViewSide.DialogWindow());
      dialog.TransferIn(item);
      dialog.PrepareSelectionLists(item);
      // Any numerator other than the item's current one is picked, so the units text must change.
      dialog.SelectedNumerator = dialog.NumeratorSelections.First(n => n.ItemIndex != item.Numerator);
      ViewSide.Run(dialog, "OKCommand");
      dialog.TransferOut(item);

      Assert.Equal(dialog.SelectedNumerator.ItemIndex, item.Numerator);
      Assert.NotEqual(before, item.UnitsString);
      // The expected text is rebuilt from the item's own fields after TransferOut. The two 0/1
      // flags become bools.
      Assert.Equal(MeasurementUnitsService.GenerateWorkingUnitsString(item.Category, item.RateScalar, item.Numerator, item.Denominator, item.IsRate != 0, item.Decimals, false, item.IsX1000 != 0), item.UnitsString);
    }
  }
}
