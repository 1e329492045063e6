namespace MelvoZa.Services
{
    /// <summary>
    /// 文件夹管理
    /// </summary>
    public interface IEDoc2FolderManagement : IBaseManagement
    {
    }
}
