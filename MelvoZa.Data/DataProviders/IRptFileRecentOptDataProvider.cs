/*
 * Declares access to recent file-operation records. It covers inserting a record, deleting one by
 * id or by file, operation type, rank type and operator, and two listings by operation and rank
 * type, one of which also takes an operation date.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件最近操作
    /// </summary>
    public interface IRptFileRecentOptDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        object Insert(RptFileRecentOptDataEntity entity);

        void DeleteByPrimaryKeys(int id);

        void DeleteFileOperation(int fileId, int optType, int rankType, int operatorId);

        List<RptFileRecentOptDataEntity> SelectStatisticsOperations(int optType, int rankType);

        List<RptFileRecentOptDataEntity> SelectRecentOpt(int rankType, int optType, DateTime optDate);
    }
}
