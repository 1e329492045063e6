namespace MelvoZa.Services
{
    /// <summary>
    /// 存储目录管理
    /// </summary>
    public interface IEDoc2StorageDirectoryManagement : IBaseManagement
    {
    }
}
