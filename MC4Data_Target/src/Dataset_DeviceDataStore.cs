/*
 * The Fields Inspector's table of the device data store registers (DEVICEDATASTORE), with the
 * columns DeviceDataStore.TransferAllRegistersToDebugTable fills.
 */
using System.Data;

namespace MC4Data_Target
{
    public class Dataset_DeviceDataStore : DataSet
    {
        /// <summary>
        /// One shared instance, built when the class is first used; any other new
        /// Dataset_DeviceDataStore builds its own separate table.
        /// </summary>
        public static Dataset_DeviceDataStore Singleton { get; } = new Dataset_DeviceDataStore();

        public DataTable DeviceDataStoreTable { get; } = new DataTable("DEVICEDATASTORE");

        public Dataset_DeviceDataStore()
        {
            // The ten columns are typed: RegisterIndex ushort, ModbusAddress int, and the eight
            // names below string. A row value that cannot be stored as its column's type makes the
            // assignment throw.
            DeviceDataStoreTable.Columns.Add("RegisterIndex", typeof(ushort));
            DeviceDataStoreTable.Columns.Add("ModbusAddress", typeof(int));
            foreach (string name in new[] { "CategoryName", "TableName", "MapName", "RegisterName", "RegisterMnemonic", "DataType", "ValueString", "ValueHexString" })
                DeviceDataStoreTable.Columns.Add(name, typeof(string));
            Tables.Add(DeviceDataStoreTable);
        }
    }
}
