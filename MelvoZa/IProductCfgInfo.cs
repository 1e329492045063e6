namespace MelvoZa
{
    /// <summary>
    /// 产品配置信息
    /// </summary>
    public interface IProductCfgInfo
    {
    }
}
