/*
 * Checks conversion and rounding through MeasurementUnitsService. The cases are device to display
 * units and back, no change when both sides name the same units, a dynamic rate category built
 * from unit data, and conversion between HART rate unit codes. The tests use the shared Working
 * instance, and the first one sets its units system, which stays set for later tests in the
 * process.
 */
using MC4Data_Target;
using Xunit;

namespace MC4.Tests
{
  public class UnitsTests
  {
    [Fact]
    public void DeviceValueIsConvertedToTheSystemUnitsAndRounded()
    {
      MeasurementUnitsService.Working.UnitsSystem = MeasurementUnitsSystem.USCustomary;
      BaseMeasurementCategory temperature = MeasurementUnitsService.Working.MeasurementCategories[MeasurementCategoryIndex.TEMP];
      // With "SYST" as the user units, the display side follows the units system set above, so it
      // reports °F.
      var device = new UnitsSpec(temperature, "[UI_TEMP_C]", "SYST", UnitsSpecSource.DeviceUnits);
      var display = new UnitsSpec(temperature, "[UI_TEMP_C]", "SYST", UnitsSpecSource.DisplayUnits);

      // 37.5 °C × 9/5 + 32 = 99.5 °F, compared to three decimals after rounding for display.
      object converted = MeasurementUnitsService.Convert(37.5f, device, display, "test");
      Assert.Equal(99.5f, (float)MeasurementUnitsService.Round(converted, display), 3);
      Assert.Equal("°F", display.ToUnitsString());

      object back = MeasurementUnitsService.Convert(99.5f, display, device, "test");
      Assert.Equal(37.5f, (float)back, 3);
    }

    [Fact]
    public void SameUnitsOnBothSidesAreNotConverted()
    {
      BaseMeasurementCategory temperature = MeasurementUnitsService.Working.MeasurementCategories[MeasurementCategoryIndex.TEMP];
      var device = new UnitsSpec(temperature, "[UI_TEMP_C]", "[UI_TEMP_C]", UnitsSpecSource.DeviceUnits);
      var display = new UnitsSpec(temperature, "[UI_TEMP_C]", "[UI_TEMP_C]", UnitsSpecSource.DisplayUnits);

      // Identical units on both sides, so the value comes back exactly as given.
      Assert.Equal(37.5f, (float)MeasurementUnitsService.Convert(37.5f, device, display, "test"));
    }

    [Fact]
    public void RateInTheUserUnitsOfADynamicCategoryFollowsItsUnitsData()
    {
      var store = new MeasurementUnitsStore() { Name = "test" };
      var rate = (DynamicEditMeasurementCategory)store.MeasurementCategories[MeasurementCategoryIndex.T1_RATE];
      // liquid volume in US gallons per minute, 1 decimal
      rate.UpdateUnitData(store, (uint)MeasurementCategoryIndex.ULVOL, (uint)RateScalarUnits_t.Rate_min, 8, 0, true, 1, false, false);
      // The category is marked initialized by hand after its unit data is set.
      rate.IsInitialized = true;

      var device = new UnitsSpec(rate, "BASE", "DYNA", UnitsSpecSource.DeviceUnits);
      var display = new UnitsSpec(rate, "BASE", "DYNA", UnitsSpecSource.DisplayUnits);
      object converted = MeasurementUnitsService.Round(MeasurementUnitsService.Convert(0.001f, device, display, "test"), display);

      Assert.Equal(15.9f, (float)converted, 3);
      Assert.Equal("gal/min", display.ToUnitsString());
    }

    [Fact]
    public void HartRateIsConvertedBetweenHartUnitCodes()
    {
      // 16 = gal/min, 235 = gal/day, 19 = m3/hr
      Assert.Equal(1440f, HARTMeasurementUnitsService.ConvertOldHARTRateToNewHARTRate(1f, 16, 235), 2);
      // One gallon is about 3.785 L, and 3.785 L × 60 = 227.1 L, so 1 gal/min is about 0.2271
      // m³/hr; the first assertion is 60 × 24 = 1440 gal/day.
      Assert.Equal(0.2271f, HARTMeasurementUnitsService.ConvertOldHARTRateToNewHARTRate(1f, 16, 19), 3);
    }
  }
}
