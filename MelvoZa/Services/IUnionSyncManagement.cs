using System.Collections.Generic;
using MelvoZa.UnionSync;

namespace MelvoZa.Services
{
    /// <summary>
    /// 联合同步
    /// </summary>
    public interface IUnionSyncManagement: IBaseManagement
    {
        #region 联合同步服务管理

        /// <summary>
        /// 添加联合同步服务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="eInModel"></param>
        /// <returns></returns>
        int AddUnionSync(string token, UnionSyncModel eInModel);

        /// <summary>
        /// 修改联合同步服务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="eInModel"></param>
        /// <returns></returns>
        int UpdateUnionSync(string token, UnionSyncModel eInModel);

        /// <summary>
        /// 删除联合同步服务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="syncId"></param>
        /// <returns></returns>
        int DeleteUnionSync(string token, int syncId);

        /// <summary>
        /// 获取联合同步服务列表
        /// </summary>
        /// <param name="unionSyncList"></param>
        /// <returns></returns>
        int GetUnionSyncList(out List<UnionSyncModel> unionSyncList);
        
        /// <summary>
        /// 获取联合同步服务
        /// </summary>
        /// <param name="syncId"></param>
        /// <param name="eOutModel"></param>
        /// <returns></returns>
        int GetUnionSyncById(int syncId, out UnionSyncModel eOutModel);

        /// <summary>
        /// 根据同步ID获取目标服务端的target_server和target_token
        /// </summary>
        /// <param name="syncId">同步ID</param>
        /// <param name="target_server">目标服务端地址</param>
        /// <param name="target_token">目标服务端token</param>
        /// <returns></returns>
        int GetTargetTokenBase(int syncId, out string target_server, out string target_token);
        #endregion

        #region 联合同步任务计划管理

        /// <summary>
        /// 添加联合同步任务计划
        /// </summary>
        /// <param name="token"></param>
        /// <param name="model"></param>
        /// <param name="planId"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        int AddUnionPlan(string token, PriroRo2UnionSyncPlan model, out int planId, out int jobId);

        /// <summary>
        /// 修改联合同步任务计划
        /// </summary>
        /// <param name="token"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        int UpdateUnionPlan(string token, PriroRo2UnionSyncPlan model);

        /// <summary>
        /// 删除联合同步任务计划
        /// </summary>
        /// <param name="token"></param>
        /// <param name="planId"></param>
        /// <returns></returns>
        int RemoveUnionPlan(string token, int planId);

        /// <summary>
        /// 获取所有任务计划列表集合，此方法在系统服务启动时调用
        /// </summary>
        /// <param name="unionSyncPlans"></param>
        /// <returns></returns>
        int GetAllUnionSyncPlan(out IList<PriroRo2UnionSyncPlan> unionSyncPlans);

        /// <summary>
        /// 获取联合同步任务计划列表
        /// </summary>
        /// <param name="usList"></param>
        /// <returns></returns>
        int GetUnionSyncPlanList(out List<UnionSyncPlanDto> usList);

        /// <summary>
        /// 获取联合同步任务计划列表(分页)
        /// </summary>
        /// <param name="pNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="count"></param>
        /// <param name="usList"></param>
        /// <returns></returns>
        int GetUnionSyncPlanList(int pNumber, int pageSize, out int count, out List<UnionSyncPlanDto> usList);
        
        /// <summary>
        /// 获取联合同步任务计划
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="eOutModel"></param>
        /// <returns></returns>
        int GetUnionPlanById(int planId, out PriroRo2UnionSyncPlan eOutModel);

        /// <summary>
        /// 检查文件夹ID或文件是否包含在同步计划中
        /// </summary>
        /// <param name="cfId"></param>
        /// <param name="planFolderIds"></param>
        /// <param name="isContain"></param>
        /// <returns></returns>
        int CheckFolderIsContain(int cfId, string planFolderIds, out bool isContain);
        
        #endregion
        
        #region 联合同步任务

        /// <summary>
        /// 获取指定文件同步任务名称
        /// </summary>
        /// <param name="syncId"></param>
        /// <param name="planFolderId"></param>
        /// <returns></returns>
        string GetTargetFolderName(int syncId, string planFolderId);

        /// <summary>
        /// 指定文件触发同步任务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="parameter"></param>
        /// <param name="unionTask"></param>
        /// <returns></returns>
        int CreateAndTriggerSpecifiedFilePlan(string token, SpecifiedFileSyncParameter parameter, out PriroRo2UnionSyncTask unionTask);

        /// <summary>
        /// 创建联合同步任务
        /// </summary>
        /// <param name="token"></param>
        /// <param name="unionSyncTask"></param>
        /// <returns></returns>
        int CreateUnionSyncTask(string token, PriroRo2UnionSyncTask unionSyncTask, out int taskId);

        /// <summary>
        /// 更新任务信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="unionSyncTask"></param>
        /// <returns></returns>
        int UpdateUnionSyncTask(string token, PriroRo2UnionSyncTask unionSyncTask);

        /// <summary>
        /// 获取指定任务
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="unionSyncTask"></param>
        /// <returns></returns>
        int GetUnionSyncTask(int taskId, out PriroRo2UnionSyncTask unionSyncTask);

        /// <summary>
        /// 检查同步计划是否存在(状态为同步中)
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="exists"></param>
        /// <param name="unionSyncTask"></param>
        /// <returns></returns>
        int CheckExistSyncingTask(int planId, out bool exists, out PriroRo2UnionSyncTask unionSyncTask);

        /// <summary>
        /// 获取任务总个数
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        int GetUnionSyncTaskCountByPlanId(int planId, out int count);

        /// <summary>
        /// 根据计划ID获取最新一次任务
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="unionTask"></param>
        /// <returns></returns>
        int GetLastUnionTaskByPlanId(int planId, out PriroRo2UnionSyncTask unionTask);

        /// <summary>
        /// 获取指定同步计划任务列表
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        int GetUnionTaskListByPlanId(int planId, int pageNum, int pageSize, out int totalCount, out List<PriroRo2UnionSyncTask> list);

        /// <summary>
        /// 获取第一条任务
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="unionSyncTask"></param>
        /// <returns></returns>
        int GetFirstTaskByPlanId(int planId, out PriroRo2UnionSyncTask unionSyncTask);
        
        #endregion
        
        #region 联合同步日志

        /// <summary>
        /// 创建一条同步日志
        /// </summary>
        /// <param name="token"></param>
        /// <param name="unionSyncLog"></param>
        /// <param name="unionSyncLogId"></param>
        /// <returns></returns>
        int CreateUnionSyncLog(string token, PriroRo2UnionSyncLog unionSyncLog, out string unionSyncLogId);

        /// <summary>
        /// 获取同步计划最后一条同步日志
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="unionSyncLog"></param>
        /// <returns></returns>
        int GetLastLogByPlanId(int planId, out PriroRo2UnionSyncLog unionSyncLog);

        /// <summary>
        /// 获取指定任务最后一条同步日志
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="unionSyncLog"></param>
        /// <returns></returns>
        int GetLastLogByTaskId(int taskId, out PriroRo2UnionSyncLog unionSyncLog);

        /// <summary>
        /// 获取指定任务的所有日志列表(分页)
        /// </summary>
        /// <param name="searchModel"></param>
        /// <param name="syncingLogs"></param>
        /// <param name="totalCount"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        int GetSyncLogByTaskId(PriroRo2UnionSyncLogSearch searchModel, List<PriroRo2UnionSyncLog> syncingLogs,
            out int totalCount, out List<PriroRo2UnionSyncLog> list);

        /// <summary>
        /// 获取指定任务的已处理完(不包括同步状态)的总数
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="completedCount"></param>
        /// <param name="failedCount"></param>
        /// <returns></returns>
        int GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount);
        
        #endregion

        #region 联合同步配置
        
        /// <summary>
        /// 获取任务计划的同步配置
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="syncConfig"></param>
        /// <returns></returns>
        int GetUnionSyncConfig(int planId, out PriroRo2UnionSyncConfig syncConfig);

        /// <summary>
        /// 保存任务计划的同步配置
        /// </summary>
        /// <param name="token"></param>
        /// <param name="syncConfig"></param>
        /// <returns></returns>
        int SetUnionSyncConfig(string token, PriroRo2UnionSyncConfig syncConfig);

        #endregion
    }
}
