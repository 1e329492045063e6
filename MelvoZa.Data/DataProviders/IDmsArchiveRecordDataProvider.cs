/*
 * Archive record access, where Insert returns an object instead of void.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsArchiveRecordDataProvider
    {
        object Insert(DmsArchiveRecordDataEntity entity);
        DmsArchiveRecordDataEntity GetArchiveRecord(Int32 id);
        /// <summary>
        /// The totalCount out parameter reports the overall match count alongside the requested
        /// page.
        /// </summary>
        List<DmsArchiveRecordDataEntity> GetArchiveRecordList(string fileName, int archiveType, bool hideFolder, int pageNumber, int pageSize, out int totalCount);
    }
}
