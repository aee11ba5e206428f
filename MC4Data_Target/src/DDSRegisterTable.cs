using System.Collections.Generic;

namespace MC4Data_Target
{
    /// <summary>
    /// A table of register maps within a category of the device data store.
    /// </summary>
    public class DDSRegisterTable
    {
        public string Name;
        public string Description;
        public DDSRegisterCategory Owner;
        public List<DDSRegisterMap> RegisterMaps = new List<DDSRegisterMap>();

        public DDSRegisterTable(string AName, string ADescription)
        {
            Name = AName;
            Description = ADescription;
        }

        public void AddRegisterMap(DDSRegisterMap AMap)
        {
            AMap.Owner = this;
            RegisterMaps.Add(AMap);
        }
    }
}
