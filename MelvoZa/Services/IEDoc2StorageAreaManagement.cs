namespace MelvoZa.Services
{
    /// <summary>
    /// 存储区域管理
    /// </summary>
    public interface IEDoc2StorageAreaManagement : IBaseManagement
    {
    }
}
