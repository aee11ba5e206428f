using System.Collections.Generic;
using System.Linq;

namespace MC4Data_Target
{
    /// <summary>
    /// A category of the device data store (real time data, configuration...): its register tables,
    /// and the group record of a configuration file that holds it (GroupCategory).
    /// </summary>
    public class DDSRegisterCategory
    {
        public string Name;
        public int GroupCategory;
        public string Description;
        public DeviceDataStore Owner;
        public List<DDSRegisterTable> RegisterTables = new List<DDSRegisterTable>();

        public DDSRegisterCategory(string AName, int AGroupCategory, string ADescription)
        {
            Name = AName;
            GroupCategory = AGroupCategory;
            Description = ADescription;
        }

        public void AddRegisterTable(DDSRegisterTable ATable)
        {
            ATable.Owner = this;
            RegisterTables.Add(ATable);
        }

        /// <summary>
        /// The values of all registers of the category, in store order, little-endian.
        /// </summary>
        public byte[] AsByteArray()
        {
            return RegisterTables.SelectMany(t => t.RegisterMaps).SelectMany(m => m.Registers).SelectMany(r => r.GetValueBytes()).ToArray();
        }
    }
}
