/*
 * Holds one HART unit type: an index, a name and a dictionary of unit items, with lookups by the
 * integer ItemIndex stored on each item. Items is not set by the constructor and must be assigned
 * before any lookup or list call.
 */
using System.Collections.Generic;
using System.Linq;

namespace MC4Data_Target
  {
  public class HARTMeasurementUnitType
    {
    public HARTMeasurementUnitTypeIndex UnitTypeIndex { get; set; }
    public string Name { get; set; }
    public Dictionary<HARTMeasurementUnitItemIndex, HARTMeasurementUnitItem> Items { get; set; }

    public HARTMeasurementUnitType(HARTMeasurementUnitTypeIndex AIndex, string AName)
      {
      UnitTypeIndex = AIndex;
      Name = AName;
      }

    /// <summary>
    /// Scans the values rather than the keys, so it matches each item's own ItemIndex; if nothing
    /// matches, it returns the default value.
    /// </summary>
    public HARTMeasurementUnitItem GetMeasurementUnitItemByIntegerIndex(int AItemIndex)
      {
      return Items.Where(x => x.Value.ItemIndex == AItemIndex).Select(p => p.Value).FirstOrDefault();
      }

    public string GetMeasurementUnitItemTextByIntegerIndex(int AItemIndex)
      {
      string Text = "";
      // The cast to the key enum is used only to test for a key; a missing key gives an empty
      // string.
      HARTMeasurementUnitItemIndex Index = (HARTMeasurementUnitItemIndex)AItemIndex;

      if (Items.Keys.Contains(Index))
        {
        Text = GetMeasurementUnitItemByIntegerIndex(AItemIndex).Text;
        }

      return Text;
      }

    public List<string> GetMeasurementUnitItemsTextList()
      {
      return Items.Select(x => x.Value.Text).ToList();
      }

    public List<HARTMeasurementUnitItem> GetMeasurementUnitItemsList()
      {
      return Items.Values.ToList();
      }

    }
  }
