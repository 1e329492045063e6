/*
 * Declares a theme manager whose single method returns an int and hands the theme list back
 * through an out parameter.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Systems
{
    public interface IEDoc2ThemeManager
    {

        /// <summary>
        /// 获取主题列表
        /// </summary>
        /// <param name="themeDataEntites"></param>
        /// <returns></returns>
        int GetThemeList(out List<DmsThemeDataEntity> themeDataEntites);

    }
}
