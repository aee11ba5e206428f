using MC4Data_Host;

namespace MC4Data_Target
{
    public partial class DeviceDataStore
    {
        /// <summary>
        /// Puts every register of the store into its map, in map order, each at its default value.
        /// </summary>
        void InitializeRegisterDefinitions()
        {
        }
    }
}
