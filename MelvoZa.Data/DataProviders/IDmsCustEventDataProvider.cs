/*
 * Custom event access keyed by evtId. Reads go by one folder id or by a batch of folder ids, and
 * there is no insert or delete.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;
namespace MelvoZa.Data.DataProviders
{
    public interface IDmsCustEventDataProvider
    {
        void UpdateByPrimaryKeys(DmsCustEventDataEntity entity, Int32 evtId);
        DmsCustEventDataEntity SelectByPrimaryKeys(Int32 evtId);
        List<DmsCustEventDataEntity> SelectByFolderIdAndOrderByEvtsortOrder(int folderId);
        List<DmsCustEventDataEntity> SelectByFolderIds(List<int> folderIds);
    }
}
