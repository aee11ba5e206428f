/*
 * The Fields Inspector's table of every field of the data objects (FIELDSLIST), in the column
 * order DataObject.CopyFieldsToFIELDSLISTTable adds its rows.
 */
using System;
using System.Data;

namespace MC4Data_Target
{
    public class DataSet_MC4DataStore : DataSet
    {
        /// <summary>
        /// Single shared instance, created once when the class is first used. Constructing another
        /// gives a separate DataSet with its own empty table.
        /// </summary>
        public static DataSet_MC4DataStore Singleton { get; } = new DataSet_MC4DataStore();

        public DataTable UIFieldsListTable { get; } = new DataTable("FIELDSLIST");

        public DataSet_MC4DataStore()
        {
            // Columns are appended in sequence, so each index follows from its place here. UID is
            // 0, CategoryName to DisplayUnits 1 to 6, DataLow 7, DataHigh 8, DataDefault to
            // RegEncoding 9 to 11, RegUnits to RegBitLength 12 to 14, RegScale 15, RegOffset 16
            // and Value 17.
            UIFieldsListTable.Columns.Add("UID", typeof(Guid));
            foreach (string name in new[] { "CategoryName", "DataObjectName", "FieldMapName", "FieldName", "DataType", "DisplayUnits" })
                UIFieldsListTable.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "DataLow", "DataHigh" })
                UIFieldsListTable.Columns.Add(name, typeof(double));
            foreach (string name in new[] { "DataDefault", "RegMnemonic", "RegEncoding" })
                UIFieldsListTable.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "RegUnits", "RegBitStart", "RegBitLength" })
                UIFieldsListTable.Columns.Add(name, typeof(int));
            foreach (string name in new[] { "RegScale", "RegOffset" })
                UIFieldsListTable.Columns.Add(name, typeof(double));
            // Typed object, so this column accepts a value of any type.
            UIFieldsListTable.Columns.Add("Value", typeof(object));
            // Adding the table ties it to this DataSet; DataTableCollection.Add throws if the
            // table already belongs to another DataSet.
            Tables.Add(UIFieldsListTable);
        }
    }
}
