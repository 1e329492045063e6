using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    /// <summary>
    /// Quick navigation settings. EditNavShow and EditNavActivity take only an id, so any change of
    /// state happens inside the implementation.
    /// </summary>
    public interface IEDoc2UIQuickNavigationManager
    {
        /// <summary>
        /// 获取快捷导航列表
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int GetQuickNavigationList(out List<UI_QuickNavigationDataEntity> QuickNavigationDataEntites);

        /// <summary>
        /// 编辑快捷导航是否显示
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavShow(int navId);
        /// <summary>
        /// 编辑快捷导航是否被禁用
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavActivity(int navId);
        /// <summary>
        /// 编辑快捷导航排序
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavSort(int nav_sort1, int nav_sort2, string direct);
    }
}
