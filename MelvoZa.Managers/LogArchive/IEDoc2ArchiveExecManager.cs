using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.LogArchive
{
    /// <summary>
    /// 归档执行
    /// </summary>
    public interface IEDoc2ArchiveExecManager
    {
        /// <summary>
        /// 根据时间获取归档执行集合
        /// </summary>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="entityList">归档执行集合</param>
        int GetArchiveExecInfoByTime(DateTime beginTime, DateTime endTime, out List<DmsArchiveExecDataEntity> entityList);

        /// <summary>
        /// 获取所有归档执行集合
        /// </summary>
        /// <param name="entityList">所有归档执行集合</param>
        int GetAllArchiveExecInfo(out List<DmsArchiveExecDataEntity> entityList);

        /// <summary>
        /// 创建归档作业
        /// </summary>
        /// <param name="entity">归档作业实体</param>
        int CreateArchiveExec(DmsArchiveExecDataEntity entity);
    }
}
