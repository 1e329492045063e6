/*
 * Declares two operations on file mail records: update by an integer mailId and fetch of one
 * record by condition string.
 */
using System;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件是否已阅
    /// </summary>
    public interface IDmsFileMailDataProvider 
    {
        void UpdateByPrimaryKeys(DmsFileMailDataEntity entity, Int32 mailId);
        DmsFileMailDataEntity SelectSingle(string whereCause);
    }
}
