namespace MelvoZa.Scheduler
{
    /// <summary>
    /// PriroRo2Job数据键
    /// </summary>
    public class PriroRo2JobDataKey
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        public const string JobId = "JobId";
        /// <summary>
        /// 计划Id
        /// </summary>
        public const string PlanId = "PlanId";
        /// <summary>
        /// 分组名
        /// </summary>
        public const string GroupName = "GroupName";
        /// <summary>
        /// 任务实例
        /// </summary>
        public const string PriroRo2Job = "PriroRo2Job";
        /// <summary>
        /// 执行参数
        /// </summary>
        public const string Params = "Params";
    }


    /// <summary>
    /// Naming helper shared by every key this library builds.
    /// </summary>
    public class JobCommon
    {
        /// <summary>
        /// 获取任务名称
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="planId"></param>
        /// <returns></returns>
        public static string GetJobName(int jobId, int planId)
        {
            // For example jobId 12 and planId 3 give "12_3"; the pair must be unique within a
            // group.
            return string.Format("{0}_{1}", jobId, planId);
        }
    }
}
