namespace MelvoZa
{
    /// <summary>
    /// Callers check whether the connection works through the bool result of TryConnect.
    /// </summary>
    public interface IApiService
    {
        /// <summary>
        /// 尝试连接服务
        /// </summary>
        /// <returns></returns>
        bool TryConnect();
    }
}
