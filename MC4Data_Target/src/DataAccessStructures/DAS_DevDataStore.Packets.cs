namespace MC4Data_Target.DataAccessStructures
{
    public partial class DAS_DevDataStore
    {
        /// <summary>
        /// The whole device data store, register by register in store order.
        /// </summary>
        public override void InitializePacketList()
        {
            RegisterTableCode = 101349509;
            AddPacketsForRegisters(new DeviceDataStore().Registers);
        }
    }
}
