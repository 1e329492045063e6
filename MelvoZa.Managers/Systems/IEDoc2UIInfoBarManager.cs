using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    /// <summary>
    /// Info-bar settings. Show, sort and delete take ids or sort values, not entities, so callers
    /// must already know them from GetInfoBarList.
    /// </summary>
    public interface IEDoc2UIInfoBarManager
    {
        /// <summary>
        /// 获取信息条列表
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int GetInfoBarList(out List<Ui_InfoBarDataEntity> SubNavigationDataEntites);

        /// <summary>
        /// 编辑信息条是否显示
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditInfoBarShow(int navId);

        /// <summary>
        /// 编辑信息条排序
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int EditInfoBarSort(int nav_sort1, int nav_sort2, string direct);

        /// <summary>
        /// 添加信息条
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int AddInfoBar(Ui_InfoBarDataEntity infoBarDataEntity);

        /// <summary>
        /// 删除信息条
        /// </summary>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"  >执行报错</exception>
        int DelInfoBar(int infoBarDataEntityId);

        /// <summary>
        /// 更新信息条信息
        /// </summary>
        int UpdateInfoBar(Ui_InfoBarDataEntity infobar);

        /// <summary>
        /// 获取信息条模块列表
        /// </summary>
        int GetInfoBarMould(out List<Ui_infobarmoduleDataEntity> infobarmoduleDataEntity);
            

        /// <summary>
        /// 获取信息条实体列表
        /// </summary>
        int GetInfoEntity(out List<Ui_inforbarentityDataEntity> infobarmoduleDataEntity);
    }
}
