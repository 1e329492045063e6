using System.Threading.Tasks;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// 任务类抽象基类
    /// </summary>
    public abstract class PriroRo2JobBase : IEDoc2Job
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        public int JobId { get; protected set; }
        /// <summary>
        /// 计划Id
        /// </summary>
        public int PlanId { get; protected set; }

        /// <summary>
        /// 参数
        /// </summary>
        public object[] ParamList;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="planId"></param>
        public PriroRo2JobBase(int jobId, int planId)
        {
            // Zero is rejected for either id, because the pair forms the job name and the data map
            // entries that every manager call looks up.
            if (jobId == 0 || planId == 0)
            {
                // Throwing here makes Activator.CreateInstance in AddJob fail, so no job with a
                // zero id is ever scheduled.
                throw new PriroRo2SchedulerException(string.Format("初始化Job实例错误==>jobId:{0}，planId:{1}", jobId, planId));
            }
            // The ids have protected setters, so only this constructor or a subclass can set them.
            this.JobId = jobId;
            this.PlanId = planId;
        }

        /// <summary>
        /// 任务执行
        /// </summary>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public abstract Task Run(params object[] paramList);

        /// <summary>
        /// 停止当前任务
        /// </summary>
        /// <returns></returns>
        public abstract Task Stop();

        /// <summary>
        /// 删除当前任务
        /// </summary>
        /// <returns></returns>
        public abstract Task<bool> OnDelete();

        /// <summary>
        /// 计划修改
        /// </summary>
        /// <returns></returns>
        public abstract Task<bool> OnModifyJob();

        /// <summary>
        /// 启用计划
        /// </summary>
        /// <returns></returns>
        public abstract Task OnEnable();

        /// <summary>
        /// 暂停计划
        /// </summary>
        /// <returns></returns>
        public abstract Task<bool> OnDisable();
    }

    
}
