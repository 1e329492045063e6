namespace MelvoZa.Services
{
    /// <summary>
    /// 收藏管理
    /// </summary>
    public interface IFavoritManagement : IBaseManagement
    {
    }
}
