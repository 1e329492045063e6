namespace MelvoZa.Services
{
    /// <summary>
    /// 元数据类型管理
    /// </summary>
    public interface IEDoc2MetaTypeManagement : IBaseManagement
    {
    }
}
