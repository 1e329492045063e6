namespace MelvoZa.Services
{
    /// <summary>
    /// 文件版本管理
    /// </summary>
    public interface IEDoc2FileVerManagement : IBaseManagement
    {
    }
}
