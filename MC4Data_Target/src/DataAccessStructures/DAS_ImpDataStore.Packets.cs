namespace MC4Data_Target.DataAccessStructures
{
    public partial class DAS_ImpDataStore
    {
        /// <summary>
        /// The whole device data store, register by register in store order, as it is written to the device.
        /// </summary>
        public override void InitializePacketList()
        {
            RegisterTableCode = 101349509;
            AddPacketsForRegisters(new DeviceDataStore().Registers);
        }
    }
}
