using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///菜单导航（一级菜单）
    /// </summary>
    public interface IUiMainNavigateDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        void Insert(UiMainNavigateDataEntity entity);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="mNavId"></param>
        void UpdateByPrimaryKeys(UiMainNavigateDataEntity entity, string mNavId);
        /// <summary>
        /// The key is a string mNavId, unlike the int navId used by the second-level menu.
        /// </summary>
        void DeleteByPrimaryKeys(string mNavId);
        /// <summary>
        /// Looks up one first-level menu entry by mNavId.
        /// </summary>
        UiMainNavigateDataEntity SelectByPrimaryKeys(string mNavId);
    }
}
