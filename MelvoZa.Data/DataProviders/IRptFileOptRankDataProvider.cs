using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for file operation rankings keyed by rankDate, rankType, optType and fileId.
    /// SelectByPrimaryKeys uses only rankType and optType despite its name, so it returns a list
    /// that may span several dates and files.
    /// </summary>
    public interface IRptFileOptRankDataProvider
    {
        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(DateTime rankDate, int rankType, int optType, int fileId);

        /// <summary>
        /// 查询
        /// </summary>		
        IList<RptFileOptRankDataEntity> SelectByPrimaryKeys(int rankType, int optType);

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="rankDate"></param>
        /// <param name="rankType"></param>
        /// <param name="optType"></param>
        /// <param name="fileId"></param>
        /// <returns></returns>
        bool IsExists(DateTime rankDate, int rankType, int optType, int fileId);
    }
}
