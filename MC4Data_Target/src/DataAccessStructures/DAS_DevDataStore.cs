/*
 * Declares a partial data access structure whose parameterless constructor only delegates to the
 * base constructor.
 */
using MC4Core;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    public partial class DAS_DevDataStore : DAS_BaseExtended
    {
        #region Constructor

        public DAS_DevDataStore() : base()
        {
        } // DAS_DevDataStore

        #endregion Constructor


    } // DAS_DevDataStore
}
