using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件操作日统计
    /// </summary>
    public interface IRptFileOptDailyCountDataProvider
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="optType"></param>
        /// <param name="optDate"></param>
        /// <param name="fileId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        RptFileOptDailyCountDataEntity SelectByPrimaryKeys(int optType, DateTime optDate, int fileId, int userId);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="optType"></param>
        /// <param name="fileId"></param>
        /// <param name="optStartDate"></param>
        /// <param name="optEndDate"></param>
        /// <returns></returns>
        IList<RptFileOptDailyCountDataEntity> SelectByPrimaryKeys(int optType, int fileId, DateTime optStartDate, DateTime optEndDate);
    }
}
