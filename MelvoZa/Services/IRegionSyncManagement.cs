using System.Collections.Generic;
using MelvoZa.RegionSync;

namespace MelvoZa.Services
{
    /// <summary>
    /// 存储域数据同步业务接口
    /// </summary>
    public interface IRegionSyncManagement : IBaseManagement
    {
        /// <summary>
        /// 修改同步计划最终fileVerId
        /// </summary>
        int UpdateRegionPlan_endFileVerId(int planId, int endFileVerId);

        /// <summary>
        /// 增加存储域同步计划
        /// </summary>
        int AddRegionPlan(string token, PriroRo2RegionSyncPlan model, out int planId, out int jobId);


        /// <summary>
        /// 增加存储域同步任务
        /// 条件为历史版本，同步范围为被动同步域，自动调度
        /// </summary>
        int CreateAndTriggerPassivePlan(string token,int fileVerId, int targetRegionId, int sourceRegionId = 0);
        
        /// <summary>
        /// 变更存储域同步计划
        /// </summary>
        int UpdateRegionPlan(string token, PriroRo2RegionSyncPlan model);

        /// <summary>
        /// 删除存储域同步计划
        /// </summary>
        int RemoveRegionPlan(string token, int planId);

        /// <summary>
        /// 获取所有计划
        /// </summary>
        int GetAllRegionSyncPlan(out IList<PriroRo2RegionSyncPlan> RegionSyncPlans);
        /// <summary>
        /// 获取所有计划列表
        /// </summary>
        int GetRegionSyncPlanList(out IList<PriroRo2RegionSyncPlanDto> RegionSyncPlans);

        /// <summary>
        /// 获取所有计划列表 （带分页）
        /// </summary>
        int GetRegionSyncPlanList(int pNumber, int pSize,out int count, out IList<PriroRo2RegionSyncPlanDto> list);

        /// <summary>
        /// 根据planId获取存储域同步计划
        /// </summary>
        int GetRegionPlanById(int planId, out PriroRo2RegionSyncPlanDto eOutModel);

        /// <summary>
        /// 增加存储域同步任务
        /// </summary>
        int AddRegionSyncTask(string token, PriroRo2RegionSyncTask RegionSyncTask, out int taskId);

        /// <summary>
        /// 更新存储域同步任务
        /// </summary>
        int UpdateRegionSyncTask(string token, PriroRo2RegionSyncTask RegionSyncTask);

        /// <summary>
        /// 根据任务Id获取同步任务
        /// </summary>
        int GetRegionSyncTask(int taskId, out PriroRo2RegionSyncTask RegionSyncTask);

        /// <summary>
        /// 检查存储域是否存在正在同步的任务
        /// </summary>
        int CheckExistSyncingTask(int planId, out bool exists, out PriroRo2RegionSyncTask RegionSyncTask);

        /// <summary>
        /// 获取最新同步任务
        /// </summary>
        int GetLastRegionTaskByPlanId(int planId, out PriroRo2RegionSyncTask RegionTask);

        /// <summary>
        /// 根据计划id,分页获取所有相关任务信息
        /// </summary>
        int GetRegionTaskListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<PriroRo2RegionSyncTask> list);
        /// <summary>
        /// 获取任务下面第一条成功的日志
        /// </summary>
        int GetFirstTaskByPlanId(int planId,out PriroRo2RegionSyncTask RegionSyncTask);

        /// <summary>
        /// 增加存储域同步日志
        /// </summary>
        int AddRegionSyncLog(string token, PriroRo2RegionSyncLog RegionSyncLog,out string RegionSyncLogId);

        /// <summary>
        /// 根据计划Id获取对应的存储域同步日志
        /// </summary>
        int GetLastLogByPlanId(int planId, out PriroRo2RegionSyncLog RegionSyncLog);

        /// <summary>
        /// 根据任务Id获取对应的存储域同步日志
        /// </summary>
        int GetLastLogByTaskId(int taskId, out PriroRo2RegionSyncLog RegionSyncLog);
        /// <summary>
        /// 根据任务Id获取对应的存储域同步日志  库外分页
        /// </summary>
        int GetSyncLogByTaskId(Priroro2RegionLogSearch searchModel, out int totalCount, out List<PriroRo2RegionSyncLog> list);
        /// <summary>
        /// 存储域分页条次带计划名称
        /// </summary>
        int GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount);


        /// <summary>
        /// 获取时间集合
        /// </summary>
        int GetTaskFireTimeBase(string cronStr, int numTimes, out List<string> list,string format="");
        /// <summary>
        /// 获取主从同步域
        /// </summary>
        /// <param name="regionId">当前域id</param>
        int GetRegionPassiveByRegionId(int regionId);
    }
}
