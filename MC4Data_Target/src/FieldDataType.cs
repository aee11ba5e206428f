/*
 * Lists eight field data types, numbered implicitly from dt_ushort at 0 to dt_regaddr at 7.
 */
namespace MC4Data_Target
{
    public enum FieldDataType
    {
        dt_ushort,
        dt_uint,
        dt_ulong,
        dt_float,
        dt_bool,
        dt_string,
        dt_datetime,
        dt_regaddr
    }
}
