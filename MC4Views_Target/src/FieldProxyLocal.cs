/*
 * Subclasses FieldProxy without adding behaviour; both constructors pass their Guid, and
 * optionally a data store, straight to the base.
 */
using System;
using MC4Data_Target;

namespace MC4Views_Target
{
    public class FieldProxyLocal : FieldProxy
    {
        public FieldProxyLocal(Guid AGuid) : base(AGuid)
        {
        }

        public FieldProxyLocal(MC4DataStore ADataStore, Guid AGuid) : base(ADataStore, AGuid)
        {
        }
    }
}
