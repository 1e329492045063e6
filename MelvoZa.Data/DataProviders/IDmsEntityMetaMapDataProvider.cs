/*
 * Entity meta map access keyed by a string id, with a batch read by a list of file ids and no
 * insert.
 */
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public  partial interface IDmsEntityMetaMapDataProvider
	{
		void DeleteByPrimaryKeys(string id);
		void UpdateByPrimaryKeys(DmsEntityMetaMapDataEntity entity);
        DmsEntityMetaMapDataEntity SelectByPrimaryKeys(string id);
        List<DmsEntityMetaMapDataEntity> SelectByFileIds(List<int> fileIds);
    }
}
