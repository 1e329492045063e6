using System.Threading;
using System.Threading.Tasks;
using Quartz;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// 作业侦听器 的默认实现。SampleJobListener
    /// </summary>
    public class PriroRo2JobListener  :IJobListener
    {
        /// <summary>
        /// 监听器名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 发生在一个Trigger fire了，相关联的Job 即将被执行，但又被TriggerListener给否决了时
        /// </summary>
        /// <param name="context"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task JobExecutionVetoed(IJobExecutionContext context,
            CancellationToken cancellationToken = default)
        {
            // Logs only the event name, not the job key.
            MelvoZa.Package.Log.LogManager.Info("JobExecutionVetoed");
            return Task.CompletedTask;
        }

        /// <summary>
        /// 在Scheduler将要执行这个Job之前进行调用
        /// </summary>
        /// <param name="context"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task JobToBeExecuted(IJobExecutionContext context,
            CancellationToken cancellationToken = default)
        {
            // Every run of every job writes this line once this listener is registered.
            MelvoZa.Package.Log.LogManager.Info("JobToBeExecuted");
            return Task.CompletedTask;
        }

        /// <summary>
        /// 在Scheduler执行这个Job之后进行调用
        /// </summary>
        /// <param name="context"></param>
        /// <param name="jobException"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException jobException,
            CancellationToken cancellationToken = default)
        {
            // The jobException argument is ignored, so failures are not logged here.
            MelvoZa.Package.Log.LogManager.Info("JobWasExecuted");
            return Task.CompletedTask;
        }
    }
}
