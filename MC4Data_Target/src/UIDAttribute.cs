using System;

namespace MC4Data_Target
{
    /// <summary>
    /// Unique id of a data object's field; it keys the field's definition in MC4DataStore.FieldsDictionary.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UIDAttribute : Attribute
    {
        public Guid UID { get; private set; }

        public UIDAttribute(string AUID)
        {
            UID = Guid.Parse(AUID);
        }
    }
}
