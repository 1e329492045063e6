using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    /// <summary>
    /// Sub-navigation contract. Most operations carry a navType, so the same sort values or ids can
    /// belong to different navigation groups.
    /// </summary>
    public interface IEDoc2UISubNavigationManager
    {
        /// <summary>
        /// 获取某个导航
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int GetSubNavigation(int NavId, out UiSubnavigationDataEntity subNavigationDataEntity);
        
        /// <summary>
        /// 获取导航列表
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int GetSubNavigationList(out List<UiSubnavigationDataEntity> SubNavigationDataEntites);
        /// <summary>
        /// 获取导航列表
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int GetSubNavigationList(int navType, out List<UiSubnavigationDataEntity> SubNavigationDataEntites);


        /// <summary>
        /// 获取显示的导航列表
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int GetShowSubNavigationList(int navType, out List<UiSubnavigationDataEntity> SubNavigationDataEntites);

        /// <summary>
        /// 编辑导航是否显示
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavShow(int navId);

        /// <summary>
        /// 添加导航
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int AddAppNavigate(UiSubnavigationDataEntity entity);
        
        /// <summary>
        /// 根据主键修改信息
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int UpdateByPrimaryKeys(UiSubnavigationDataEntity entity, int key);


        /// <summary>
        /// 删除导航
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int DeleteAppNav(int id);
        /// <summary>
        /// 编辑导航是否被禁用
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavActivity(int navId, int navType);

        /// <summary>
        /// 编辑导航排序
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavSort(int nav_sort1, int nav_sort2, string direct, int navType);

        /// <summary>
        /// 编辑导航是否隐藏
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditNavHide(int navId);

    }
}
