using System.Threading;
using System.Threading.Tasks;
using Quartz;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// 触发器侦听器 的默认实现。SampleTriggerListener
    /// </summary>
    public class PriroRo2TriggerListener : ITriggerListener
    { 
        /// <summary>
        /// 监听器名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Trigger 触发且与之相关联的Job完成了它的任务时执行
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="context"></param>
        /// <param name="triggerInstructionCode"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task TriggerComplete(ITrigger trigger,
            IJobExecutionContext context, SchedulerInstruction triggerInstructionCode,
            CancellationToken cancellationToken = default)
        {
            // Called after every job run whatever its outcome, when registered.
            MelvoZa.Package.Log.LogManager.Info("TriggerComplete");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Trigger 触发、Scheduler即将调用Job时执行
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="context"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task TriggerFired(ITrigger trigger, IJobExecutionContext context,
            CancellationToken cancellationToken = default)
        {
            // Logs fire events by name only, with no trigger key.
            MelvoZa.Package.Log.LogManager.Info("TriggerFired");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Scheduler没有在Trigger配置的时间内调用它
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task TriggerMisfired(ITrigger trigger,
            CancellationToken cancellationToken = default)
        {
            // Misfires are logged but the trigger's misfire policy is left unchanged.
            MelvoZa.Package.Log.LogManager.Info("TriggerMisfired");
            return Task.CompletedTask;
        }

        /// <summary>
        /// 在TriggerFired方法之后调用，返回true则否决Job的执行
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="context"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public Task<bool> VetoJobExecution(ITrigger trigger,
            IJobExecutionContext context, CancellationToken cancellationToken = default)
        {
            // Always returns false, so this listener never vetoes a run.
            MelvoZa.Package.Log.LogManager.Info("VetoJobExecution");
            return Task.FromResult(false);
        }
    }
}
