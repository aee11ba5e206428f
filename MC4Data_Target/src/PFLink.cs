using System;
using System.Reflection;
using MC4Data_Host;
using MC4Data_Target.ExtensionMethods_DASRegisterBase;

namespace MC4Data_Target
{
    /// <summary>
    /// Links a data object's property (by its UID) to its field definition and, where the field has
    /// one, to the device data store register behind it; the register's metadata gives the units and
    /// the measurement category of the value in the device and in the working units.
    /// </summary>
    public class PFLink
    {
        public Guid UID;
        public DataObject DataObj;
        public PropertyInfo Propinfo;
        public FieldDefinition FieldDef;
        public DASRegisterBase Register;

        public PFLink(Guid AUID, DataObject ADataObj, PropertyInfo APropinfo, FieldDefinition AFieldDef, DASRegisterBase ARegister = null)
        {
            UID = AUID;
            DataObj = ADataObj;
            Propinfo = APropinfo;
            FieldDef = AFieldDef;
            Register = ARegister;
        }

        public T GetPropertyValue<T>()
        {
            return (T)Propinfo.GetValue(DataObj);
        }

        public void SetPropertyValue<T>(T AValue)
        {
            Propinfo.SetValue(DataObj, AValue);
        }

        DDSMetaData MetaData => Register?.GetMetaData();

        public string RegisterUnits => MetaData?.Units ?? "";

        public string RegisterDispUnits => MetaData?.DispUnits ?? "";

        public BaseMeasurementCategory MeasurementCategory_Working => CategoryIn(MeasurementUnitsService.Working);

        public BaseMeasurementCategory MeasurementCategory_Device => CategoryIn(MeasurementUnitsService.Device);

        BaseMeasurementCategory CategoryIn(MeasurementUnitsStore AStore)
        {
            if (MetaData == null || MetaData.MCat == MeasurementCategoryIndex.NONE)
                return null;
            BaseMeasurementCategory category;
            return AStore.MeasurementCategories.TryGetValue(MetaData.MCat, out category) ? category : null;
        }
    }
}
