namespace MelvoZa.Services
{
    /// <summary>
    /// 文件管理
    /// </summary>
    public interface IEDoc2FileManagement : IBaseManagement
    {
    }
}
