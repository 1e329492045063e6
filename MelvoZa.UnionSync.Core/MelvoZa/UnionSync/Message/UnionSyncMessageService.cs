/*
 * Translates scheduler messages into calls on the shared job manager for the union-sync job group.
 * ProcessMessage switches on the message type, and the job type chooses between file-approval jobs
 * (SpecifiedFileJob) and plan jobs (UnionSyncJob). A start message for a file-approval job also
 * deserializes its extended attributes into a SyncParameter and queues it under the plan id, which
 * is the queue SpecifiedFileJob polls by PlanId. Any exception is written to the console and is
 * not rethrown.
 */
using System;
using System.Threading.Tasks;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync.Core;

using MsgType = MelvoZa.Scheduler.SchedulerMessageType;
using MelvoZa.UnionSync.Core.Model;
using MelvoZa.Package.Log;

using Newtonsoft.Json;

namespace MelvoZa.UnionSync.Message
{
    public class UnionSyncMessageService
    {

        public async Task ProcessMessage(SchedulerMessage messageData)
        {
            // Every job manager call below uses this same group name, together with the message's
            // JobId and PlanId, as the job's key.
            string jobGroup = SchedulerJobGroup.UnionSync.ToString();
            try
            {
                switch (messageData.MsgType)
                {
                    //新建计划
                    case MsgType.New:
                        {
                            // File-approval jobs are added with two zero arguments and no cron,
                            // while plan jobs get the cron carried in the message.
                            if (messageData.JobType == JobType.FileApproval)
                            {
                                await UnionUtil.Instance.JobManager.AddJob<SpecifiedFileJob>(jobGroup, messageData.JobId, messageData.PlanId, 0, 0);
                            }
                            else
                            {
                                await UnionUtil.Instance.JobManager.AddJob<UnionSyncJob>(jobGroup, messageData.JobId, messageData.PlanId, messageData.Cron);
                            }
                        }
                        break;
                    //修改计划时间
                    case MsgType.Modify:
                        {

                            // Only plan jobs can have their time changed; a modify message for any
                            // other job type is ignored without a log entry.
                            if (messageData.JobType == JobType.Plan)
                            {
                                await UnionUtil.Instance.JobManager.ModifyJobTime<UnionSyncJob>(jobGroup, messageData.JobId, messageData.PlanId, messageData.Cron);
                                LogManager.Info("成功修改计划时间");
                            }
                        }
                        break;

                    //删除计划
                    case MsgType.Del:
                        {
                            await UnionUtil.Instance.JobManager.DeleteJob(jobGroup, messageData.JobId, messageData.PlanId);
                        }
                        break;
                    //停止计划
                    case MsgType.Stop:
                        {
                            await UnionUtil.Instance.JobManager.StopJob(jobGroup, messageData.JobId, messageData.PlanId);
                        }
                        break;
                    //启动计划
                    case MsgType.Start:
                        {
                            if (messageData.JobType == JobType.FileApproval)
                            {
                                // Registers the file-approval job first if it is missing, so the
                                // parameter is never queued for a plan that has no job.
                                if (!await UnionUtil.Instance.JobManager.CheckExistsJob(jobGroup, messageData.JobId, messageData.PlanId))
                                {
                                    await UnionUtil.Instance.JobManager.AddJob<SpecifiedFileJob>(jobGroup, messageData.JobId, messageData.PlanId, 0, 0);
                                }
                                var extAttr = messageData.ExtendedAttr;
                                // With no extended attributes the start ends here, after the job
                                // is ensured, and nothing is queued.
                                if (string.IsNullOrEmpty(extAttr))
                                {
                                    break;
                                }
                                var param = Newtonsoft.Json.JsonConvert.DeserializeObject<SyncParameter>(extAttr);
                                SpecifiedFileSyncQueueManager.JoinQueue(messageData.PlanId, param);
                            }
                            else
                            {
                                // Any other job type is run at once, with SyncRunType.UserControl
                                // passed as the run type.
                                await UnionUtil.Instance.JobManager.TriggerJob(jobGroup, messageData.JobId, messageData.PlanId, SyncRunType.UserControl);
                            }
                        }
                        break;
                    //启用计划
                    case MsgType.Enable:
                        {
                            // An existing job is simply re-enabled. A missing one is rebuilt as a
                            // UnionSyncJob from the plan fetched through the API, using the plan's
                            // stored cron. If the plan is not found, nothing happens.
                            bool isExists = await UnionUtil.Instance.JobManager.CheckExistsJob(jobGroup, messageData.JobId, messageData.PlanId);
                            if (isExists)
                            {
                                await UnionUtil.Instance.JobManager.EnableJob(jobGroup, messageData.JobId, messageData.PlanId);
                            }
                            else
                            {
                                var plan = UnionUtil.Instance.PriroRo2Api.GetUnionSyncPlan(messageData.PlanId);
                                if (plan != null)
                                {
                                    await UnionUtil.Instance.JobManager.AddJob<UnionSyncJob>(jobGroup, messageData.JobId, messageData.PlanId, plan.JobCron);
                                }
                            }
                        }
                        break;

                    //禁用计划
                    case MsgType.Disable:
                        {
                            await UnionUtil.Instance.JobManager.DisableJob(jobGroup, messageData.JobId, messageData.PlanId);
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // Failures go only to the console, not to LogManager, and the caller's task still
                // completes normally.
                Console.WriteLine(ex.Message);
            }


        }


    }
}
