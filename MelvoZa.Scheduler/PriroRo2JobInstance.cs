using Quartz;
using System;
using System.Threading.Tasks;
using Quartz.Impl;
using Quartz.Logging;
using Quartz.Listener;
using Quartz.Impl.Matchers;
using Quartz.Impl.AdoJobStore;
using Quartz.Impl.AdoJobStore.Common;
using System.Diagnostics;
using MelvoZa.Package.Log;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// PriroRo2Job 任务执行实例
    /// </summary>
    public class PriroRo2JobInstance : IJob
    {
        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public async Task Execute(IJobExecutionContext context)
        {
            // The job instance itself lives in the data map; Quartz creates a new PriroRo2JobInstance
            // per run, but the PriroRo2JobBase object is shared across runs.
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            if (dataMap != null)
            {
                // Convert.ToInt32 on a missing key yields 0, so these ids are used only in the
                // error log below.
                int jobId = Convert.ToInt32(dataMap[PriroRo2JobDataKey.JobId]);
                int planId = Convert.ToInt32(dataMap[PriroRo2JobDataKey.PlanId]);
                object jobGroup = dataMap[PriroRo2JobDataKey.GroupName];
                // If the map holds no PriroRo2JobBase, the run does nothing and logs nothing.
                var job = dataMap[PriroRo2JobDataKey.PriroRo2Job] as PriroRo2JobBase;
                if (job != null)
                {

                    try
                    {

                        // Parameters come from TriggerJob, which stores them on the shared job
                        // object before firing.
                        if (job.ParamList != null)
                        {
                            var paramList = job.ParamList;
                            // Clearing before Run makes the parameters apply to one run only, so
                            // later scheduled fires call Run with no arguments.
                            job.ParamList = null;
                            await job.Run(paramList);
                        }
                        else
                        {
                            await job.Run();
                        }
                    }
                    catch (JobExecutionException ex)
                    {
                       
                        // Errors are logged and swallowed; nothing is rethrown to Quartz, so the
                        // trigger keeps firing on its schedule.
                        LogManager.Error("JobExecutionException", ex.Message);
                    }
                    catch (Exception ex)
                    {
                        // The ids are included so a failure can be traced to its jobId_planId job.
                        LogManager.Error("PriroRo2JobInstance.Execute", ex.Message, string.Format("PriroRo2JobInstance.Execute==>job.Run({0}, {1})，error:{2}，StackTrace: {3}", jobId, planId, ex.Message, ex.StackTrace));
                    }

                }
            }
        }
    }
}
