using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Fto同步记录错误操作
    /// </summary>
    public interface IFtoPlanRecordErrorDataProvider
    {
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        Object Insert(FtoPlanRecordErrorDataEntity entity);

        /// <summary>
        /// 根据 staticsId 获取错误日志
        /// </summary>
        /// <param name="staticsId"></param>
        /// <returns></returns>
        List<FtoPlanRecordErrorDataEntity> GetSyncFileErrorLog(int staticsId);
    }
}
