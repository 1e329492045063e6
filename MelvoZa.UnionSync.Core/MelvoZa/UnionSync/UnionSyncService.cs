/*
 * Starts the union-sync service. It waits until the main server answers, logs the license state,
 * then creates the job manager and schedules every enabled plan that has a cron, triggering each
 * once. GetService lazily creates the service together with the UnionSyncInstance that holds the
 * API and job manager. Start reads Instance, which only GetService assigns, so GetService has to
 * run first. A failed start shuts the job manager down and tries again, at most two more times.
 */
using MelvoZa.Package.Log;
using MelvoZa.Scheduler;
using MelvoZa.UnionSync.Core;
using MelvoZa.UnionSync.Core.Model;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace MelvoZa.UnionSync
{
    public class UnionSyncService
    {
        private readonly static object _syncoot = new Object();
        private static UnionSyncService _application = null;
        private static UnionSyncInstance unionSyncInstance = null;
        private int RetryCount = 2;
        /// <summary>
        /// Returns the plan's config only when the API reports code 0; any other code gives null.
        /// </summary>
        public static UnionSyncConfig GetSyncConfig(int planId)
        {
            UnionSyncConfig unionSyncConfig = null;
            var result = UnionUtil.Instance.PriroRo2Api.GetUnionSyncConfigByPlanId(planId);
            if (result.Item1 == 0)
            {
                unionSyncConfig = result.Item2;
            }
            return unionSyncConfig;
        }

        public static UnionSyncService GetService()
        {
            // Once _application is set, calls return it without taking the lock.
            if (_application == null)
            {
                lock (_syncoot)
                {
                    _application = new UnionSyncService();
                    unionSyncInstance = new UnionSyncInstance();
                }
            }
            return _application;
        }

        public UnionSyncInstance Instance
        {

            get
            {
                return unionSyncInstance;
            }
        }

        public async Task Start()
        {
            LogManager.Info("Union sync service starting...");
            try
            {
                LogManager.Info("Connecting to melvoza service...");
                if (ConnectPriroRo2Service())
                {
                    LogManager.Info("Successful connection to the main service.");
                }
                // The license check is only logged; Initialize runs whether or not the license is
                // authorized.
                var isLic = Instance.PriroRo2Api.IsUnionSyncLic();
                if (!isLic)
                {
                    LogManager.Info("Lic is not authorized.");
                }
                await Initialize();
            }
            catch (Exception ex)
            {
                // Shutting the job manager down before retrying lets the next Initialize replace
                // it with a new one.
                await Instance.JobManager.Shutdown();
                Console.WriteLine();
                LogManager.Error("UnionSyncService-Start", ex.Message);
                // RetryCount starts at 2. The first failure retries with 1 left, the second with 0
                // left, and a third failure stops, so there are at most three attempts.
                if (RetryCount > 0)
                {
                    RetryCount--;
                    LogManager.Info("Union sync service failed to start, try again.");
                    Start();
                }
            }
        }

        public bool ConnectPriroRo2Service()
        {
            // Loops with a ten-second blocking pause until the server answers, so it only ever
            // returns true and Start waits here as long as the server is unreachable.
            while (true)
            {
                var (success, msg) = UnionUtil.Instance.PriroRo2Api.TryConnectServer("http://docserver.example:6260");
                if (success)
                {
                    break;
                }
                else
                {
                    LogManager.Info($"Connection error: {msg}");
                    LogManager.Info($"Retry the connection after 10 seconds...");
                    System.Threading.Thread.Sleep(10000);
                }
            }
            return true;
        }

        private async Task Initialize()
        {

            Instance.JobManager = new MelvoZa.Scheduler.PriroRo2JobManager(SchedulerJobGroup.UnionSync.ToString());

            // Plans that are disabled or have an empty cron are not scheduled at startup.
            var PlanList = Instance.PriroRo2Api.GetAllUnionSyncPlans().FindAll(s => s.IsEnabled && !string.IsNullOrEmpty(s.JobCron));

            if (PlanList.Count > 0)
            {
                LogManager.Info($"从源服务器获得同步计划个数：{PlanList.Count}");

                foreach (var plan in PlanList)
                {
                    // Each plan has its own try, so one plan failing to schedule does not stop the
                    // others.
                    try
                    {
                        await Instance.JobManager.AddJob<UnionSyncJob>(SchedulerJobGroup.UnionSync.ToString(), plan.JobId, plan.PlanId, plan.JobCron);
                        // Each scheduled plan is run once right away, with ServiceStart passed as
                        // the run type.
                        Instance.JobManager.TriggerJob(SchedulerJobGroup.UnionSync.ToString(), plan.JobId, plan.PlanId, SyncRunType.ServiceStart);
                    }
                    catch (System.Exception ex)
                    {

                        LogManager.Error("UnionSyncService-Initialize", ex.Message);
                    }

                }
            }
            else
            {
                LogManager.Info($"从源服务器获得主动同步计划个数：0");
            }



        }
    }
}
