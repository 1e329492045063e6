/*
 * Adds no members and exposes only the operations it inherits from AccessBase.
 */
using MelvoZa.Data.DataEntities.InBiz;

namespace MelvoZa.Data._jc.MySqlDataProviders.InBiz
{
	public class InBizDataPermissionMappingDataProvider : AccessBase<InBizDataPermissionMappingDataEntity>
	{
	}
}
