/*
 * Declares a listing of quick-navigation entries and three updates: show, activity and sort.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 快捷操作表
    /// </summary>
    public interface IUIQuickNavigationDataProvider
    {
        /// <summary>
        /// 查询
        /// </summary>		
        List<UI_QuickNavigationDataEntity> SelectAll();

        void UpdateShow(int navId);

        void UpdateActivity(int navId);

        /// <summary>
        /// Takes two sort values and a direction string rather than an entry id.
        /// </summary>
        void UpdateSort(int nav_sort1, int nav_sort2, string direct);
    }
}
