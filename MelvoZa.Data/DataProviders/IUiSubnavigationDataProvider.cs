/*
 * Declares storage for second-level menu entries: insert, delete and lookup by navId, a full
 * listing, and show, activity and sort updates.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///菜单导航（二级菜单）
    /// </summary>
    public interface IUiSubnavigationDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity"></param>
        void Insert(UiSubnavigationDataEntity entity);

        void DeleteByPrimaryKeys(int navId);

        UiSubnavigationDataEntity SelectByPrimaryKeys(int navId);

        List<UiSubnavigationDataEntity> SelectAll(bool isSortDesc);

        void UpdateShow(int navId);

        /// <summary>
        /// Unlike the quick-navigation provider, the activity and sort updates here also take a
        /// navType.
        /// </summary>
        void UpdateActivity(int navId, int navType);

        void UpdateSort(int nav_sort1, int nav_sort2, string direct, int navType);

    }
}
