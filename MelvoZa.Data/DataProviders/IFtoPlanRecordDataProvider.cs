using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
    /// FTO同步记录操作
	/// </summary>
    public interface IFtoPlanRecordDataProvider
    {
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        Object Insert(FtoPlanRecordDataEntity entity);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="id"></param>
        void DeleteByPrimaryKeys(int id);

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        FtoPlanRecordDataEntity SelectByPrimaryKeys(string id);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(FtoPlanRecordDataEntity entity);

        /// <summary>
        /// 根据计划ID查询最新的fto同步日志
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        FtoPlanRecordDataEntity GetLastLogByPlanId(int planId);

        /// <summary>
        /// 根据计划ID查询fto同步日志列表
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        List<FtoPlanRecordDataEntity> GetLogListByPlanId(int planId);

        /// <summary>
        /// 根据 taskId 获取FTO同步任务日志
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        List<FtoPlanRecordDataEntity> GetSyncFileLogByTaskId(int taskId);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="planId"></param>
        void DeleteByPlanId(int planId);

    }
}
