namespace MelvoZa.Services
{
    /// <summary>
    /// 隔离文件管理
    /// </summary>
    public interface IEDoc2FileIsolatedManagement : IBaseManagement
    {
    }
}
