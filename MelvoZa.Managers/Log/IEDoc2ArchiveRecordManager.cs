/*
 * Declares how archive records are inserted and how they are read back, filtered by file name, one
 * page at a time.
 */
namespace MelvoZa.Managers.Log
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IEDoc2ArchiveRecordManager
    {
        int Insert(DmsArchiveRecordDataEntity entity);

        int GetArchiveRecordList(string fileName, int pageIndex, int pageSize, out int totalCount, out List<DmsArchiveRecordDataEntity> entityList);
    }
}
