/*
 * Declares add, update, read and delete for conversion items. An item is addressed either by a
 * taskItemKey string or by a file version id plus a page index. The single-int Delete and Exists
 * take only the version id, with no page index.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileConversionItemManager
    {
        int GetList(int fileVerId, out List<DmsFileConversionItemDataEntity> fileConversionItemDataEntityList);
        int Get(string taskItemKey, out DmsFileConversionItemDataEntity fileConversionItemDataEntity);
        int Get(int fileVerId, int pageIndex, out DmsFileConversionItemDataEntity fileConversionItemDataEntity);
        int Add(DmsFileConversionItemDataEntity fileConversionItemDataEntity);
        int Update(DmsFileConversionItemDataEntity fileConversionItemDataEntity);
        int Delete(int fileVerId);
        int Delete(string taskItemKey);
        int Delete(int fileVerId, int pageIndex);
        bool Exists(int fileVerId);
        bool Exists(int fileVerId, int pageIndex);
    }
}
