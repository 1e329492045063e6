namespace MelvoZa.Services
{
    /// <summary>
    /// 元数据属性管理
    /// </summary>
    public interface IEDoc2MetaAttrManagement : IBaseManagement
    {
    }
}
