namespace MelvoZa.Services
{
    /// <summary>
    /// 冲突文件管理
    /// </summary>
    public interface IEDoc2FileConflictManagement : IBaseManagement
    {
    }
}
