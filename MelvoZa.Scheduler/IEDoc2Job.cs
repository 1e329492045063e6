using System.Threading.Tasks;

namespace MelvoZa.Scheduler
{
    /// <summary>
    /// 任务类 提供接口定义
    /// </summary>
    public interface IEDoc2Job
    {
        //任务执行
        Task Run(params object[] paramList);

        //取消任务执行
        Task Stop();

        //停用计划
        Task<bool> OnDisable();

        //启用计划
        Task OnEnable();

        //删除计划
        Task<bool> OnDelete();

        //计划修改
        Task<bool> OnModifyJob();
    }
}
