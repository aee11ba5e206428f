/*
 * Within this part, the class only chains a parameterless constructor to DAS_BaseExtended.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
	public partial class DAS_ImpDataStore : DAS_BaseExtended
	{
        public DAS_ImpDataStore( )
			: base( )
		{
        }
	}
}
