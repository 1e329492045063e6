namespace MelvoZa.Services
{
    /// <summary>
    /// 存储服务器管理
    /// </summary>
    public interface IEDoc2StorageServerManagement : IBaseManagement
    {
    }
}
