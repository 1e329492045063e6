/*
 * Declares only read operations for login log entries: a full listing, or a listing filtered by a
 * where string and sorted.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 用户登录日志
    /// </summary>
    public interface ILogLoginDataProvider
    {
        List<LogLoginDataEntity> SelectAll(bool isSortDesc);

        List<LogLoginDataEntity> Select(string whereCause, string sortOrder);
    }
}
