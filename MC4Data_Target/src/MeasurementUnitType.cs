/*
 * Describes one kind of measurement unit, with its index, its name and its unit items keyed by
 * item index. Items can be looked up by their integer item index or listed.
 */
using System.Collections.Generic;
using System.Linq;

namespace MC4Data_Target
{
    /// <summary>
    /// A kind of unit (volume, pressure, time...) with the unit items it offers.
    /// </summary>
    public class MeasurementUnitType
    {
        public MeasurementUnitTypeIndex UnitTypeIndex { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The constructor does not set this, so it must be assigned before either lookup method is
        /// called.
        /// </summary>
        public Dictionary<MeasurementUnitItemIndex, MeasurementUnitItem> Items { get; set; }

        public MeasurementUnitType(MeasurementUnitTypeIndex AIndex, string AName)
        {
            UnitTypeIndex = AIndex;
            Name = AName;
        }

        public MeasurementUnitItem GetMeasurementUnitItemByIntegerIndex(int AItemIndex)
        {
            // Scans the values one by one. Returns the first item whose ItemIndex matches, or null
            // when none does.
            return Items.Values.FirstOrDefault(x => x.ItemIndex == AItemIndex);
        }

        public List<MeasurementUnitItem> GetMeasurementUnitItemsList()
        {
            return Items.Values.ToList();
        }
    }
}
