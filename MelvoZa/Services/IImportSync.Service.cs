/*
 * Declares the contract for import sync plans, the tasks run under a plan and the logs written by
 * those tasks, plus helpers over file versions and storage directories. Tasks are found by planId,
 * and logs by plan or by task. Creating a plan also returns a jobId. Plan, task and log writes
 * take a token; the reads do not.
 */
using MelvoZa.ImportSync;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    public interface IImportSyncManagement : IBaseManagement
    {
        //plan
        int AddImportSyncPlan(string token, PriroRo2ImportSyncPlan model, out int planId, out int jobId);

        int UpdateImportSyncPlan(string token, PriroRo2ImportSyncPlan model);

        int RemoveImportSyncPlan(string token, int planId);

        int GetAllImportSyncPlan(out IList<PriroRo2ImportSyncPlan> ImportSyncPlans);

        int GetImportSyncPlanList(out IList<PriroRo2ImportSyncPlan> ImportSyncPlans);

        int GetImportSyncPlanById(int planId, out PriroRo2ImportSyncPlan importSyncPlan);

        //task
        int AddImportSyncTask(string token, PriroRo2ImportSyncTask ImportSyncTask, out int taskId);

        int UpdateImportSyncTask(string token, PriroRo2ImportSyncTask ImportSyncTask);

        int GetImportSyncTask(int taskId, out PriroRo2ImportSyncTask ImportSyncTask);

        /// <summary>
        /// Returns a flag and the task together, so callers should check exists before relying on
        /// ImportSyncTask.
        /// </summary>
        int CheckExistSyncingTask(int planId, out bool exists, out PriroRo2ImportSyncTask ImportSyncTask);

        int GetRunningImportSyncTaskByPlanId(int planId, out PriroRo2ImportSyncTask ImportSyncTask);

        /// <summary>
        /// Paged by pageNum and pageSize, with totalCount returned alongside the page.
        /// </summary>
        int GetImportSyncTaskListByPlanId(int planId,int pageNum,int pageSize,out int totalCount, out List<PriroRo2ImportSyncTask> list);

        int GetFirstTaskByPlanId(int planId, out PriroRo2ImportSyncTask ImportSyncTask);

        //log
        int AddImportSyncLog(string token, PriroRo2ImportSyncLog ImportSyncLog, out string ImportSyncLogId);

        int GetLastLogByPlanId(int planId, out PriroRo2ImportSyncLog ImportSyncLog);

        int GetLastLogByTaskId(int taskId, out PriroRo2ImportSyncLog ImportSyncLog);

        int GetSyncLogByTaskId(Priroro2ImportSyncLogSearch searchModel, out int totalCount, out List<PriroRo2ImportSyncLog> list);
        int GetTaskCompletedAndFailedFileCount(int taskId, out int completedCount, out int failedCount);

        (int, int) GetLogCountByPlanId(int planId, int dirId);

        /// <summary>
        /// Takes a cron string and numTimes and returns string entries through list; format is
        /// optional.
        /// </summary>
        int GetTaskFireTimeBase(string cronStr, int numTimes, out List<string> list, string format = "");

        int GetFileVerCountByDirId(int dirId);

        int GetSyncLog(int pageSize, int dirId, out List<dms_filever> list);

        int UpdateFileVerDirId(int fileVerId);

        /// <summary>
        /// These two return the storage directory for a region directly instead of through an out
        /// parameter.
        /// </summary>
        dms_storageDirectory GetImportStorageDirectory(int regionId);

        dms_storageDirectory GetUsedStorageDirectory(int regionId);
    }
}
