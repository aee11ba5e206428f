/*
 * One field of a data store, for the Fields Inspector: its definition and its value as text.
 * SaveToDataStore converts the text back to the property's type and stores it in the data object
 * that owns the field.
 */
using System;
using System.Globalization;

namespace MC4Data_Target
{
    public class FieldProxy
    {
        readonly MC4DataStore DataStore;

        public Guid UID { get; }
        public FieldDefinition FieldDef { get; }
        public FieldDataType DataType => FieldDef.DataType;
        public string Value { get; set; }

        public FieldProxy(Guid AGuid) : this(MC4DataStoreService.Current, AGuid)
        {
        }

        public FieldProxy(MC4DataStore ADataStore, Guid AGuid)
        {
            DataStore = ADataStore;
            UID = AGuid;
            FieldDef = ADataStore.AllPFLinks[AGuid].FieldDef;
            Value = string.Format(CultureInfo.InvariantCulture, "{0}", ADataStore.AllPFLinks[AGuid].Propinfo.GetValue(ADataStore.AllPFLinks[AGuid].DataObj));
        }

        public void SaveToDataStore()
        {
            PFLink link = DataStore.AllPFLinks[UID];
            Type type = link.Propinfo.PropertyType;
            object value;
            if (type == typeof(regaddr))
                value = (regaddr)ushort.Parse(Value, CultureInfo.InvariantCulture);
            else if (type.IsEnum)
                value = Enum.Parse(type, Value);
            else
                value = Convert.ChangeType(Value, type, CultureInfo.InvariantCulture);
            link.Propinfo.SetValue(link.DataObj, value);
        }
    }
}
