using System.Threading.Tasks;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// 调度监听
    /// </summary>
    interface IEDoc2SchedulerListener
    {
        // 计划添加
        Task JobAdded();

        // 计划删除
        Task JobDeleted();

        // 计划中断（停止）
        Task JobInterrupted();

        // 计划暂停
        Task JobDisabled();

        // 计划启用
        Task JobEnabled();

        // 计划调度关闭
        Task SchedulerShutdown();

        // 计划调度已启动
        Task SchedulerStarted();

        // 计划调度启动中
        Task SchedulerStarting();
    }
}
