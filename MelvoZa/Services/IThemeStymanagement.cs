/*
 * Declares two ThemeStyInfo lookups, each returning an int with an out ThemeStyInfo; only
 * GetThemeInfo takes a token.
 */
using MelvoZa.ThemeStymanagerment;

namespace MelvoZa.Services
{
    public interface IThemeStymanagement : IBaseManagement
    {
        #region 主题样式管理
        int GetThemeInfo(string token,out ThemeStyInfo ThemeStyInfo);
        #endregion

        #region 根据用户分配机构背景主题查询
        int GetThemeBGById(out ThemeStyInfo ThemeStyInfo);
        #endregion

    }
}
