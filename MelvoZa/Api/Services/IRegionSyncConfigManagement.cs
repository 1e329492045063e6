namespace MelvoZa.Api.Services
{
    /// <summary>
    /// Per-region sync settings keyed by plantId; each getter returns a status code and hands the
    /// value back through an out parameter.
    /// </summary>
    public interface IRegionSyncConfigManagement
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="plantId">地域Id</param>
        /// <param name="threadCount">线程数</param>
        /// <param name="byteSize">每次同步大小</param>
        /// <param name="beginDate">开始同步时间</param>
        /// <returns></returns>
        int Save(int plantId, int threadCount, int byteSize, string beginDate);

        /// <summary>
        /// 获取地域线程数
        /// </summary>
        /// <param name="plantId">地域Id</param>
        /// <param name="threadCount">线程数</param>
        /// <returns></returns>
        int GetThreadCount(int plantId, out int threadCount);

        /// <summary>
        /// 获取每次同步大小
        /// </summary>
        /// <param name="plantId">地域Id</param>
        /// <param name="byteSize">每次同步大小</param>
        /// <returns></returns>
        int GetByteSize(int plantId, out int byteSize);

        /// <summary>
        /// 获取开始同步时间
        /// </summary>
        /// <param name="plantId">地域Id</param>
        /// <param name="beginDate">开始同步时间</param>
        /// <returns></returns>
        int GetBeginDate(int plantId, out string beginDate);

        /// <summary>
        /// 删除地域
        /// </summary>
        /// <param name="plantId">地域Id</param>
        /// <returns></returns>
        int Delete(int plantId);
    }
}
