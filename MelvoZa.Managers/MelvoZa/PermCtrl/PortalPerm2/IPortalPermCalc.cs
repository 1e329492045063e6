
namespace MelvoZa.PermCtrl.PortalPerm2
{
    /// <summary>
    ///     门户首页服务模块的权限计算(cms)
    /// </summary>
    public interface IPortalPermCalc
    {
        /// <summary>
        /// 计算用户对资源页面的权限
        /// </summary>
        /// <param name="pageId">页面ID</param>
        /// <param name="creatorId">创建者ID</param>
        /// <param name="userId">用户Id</param>
        /// <returns>用户对指定的Page的权限</returns>
        int CalcUserPagePerm(int pageId, int creatorId, int userId);

        /// <summary>
        /// 计算用户对资源框的权限
        /// </summary>
        /// <param name="panelId">资源框ID</param>
        /// <param name="creatorId">创建者ID</param>
        /// <param name="userId">用户Id</param>
        /// <returns>用户对指定的Panel的权限</returns>
        int CalcUserPanelPerm(int panelId, int creatorId, int userId);

        /// <summary>
        /// 计算用户对资源分类的权限
        /// </summary>
        /// <param name="cateId">分类ID</param>
        /// <param name="creatorId">创建者ID</param>
        /// <param name="userId">用户Id</param>
        /// <returns>用户对指定的Category的权限 </returns>
        int CalcUserCatePerm(int cateId, int creatorId, int userId);

        /// <summary>
        /// 计算用户对站点的权限
        /// </summary>
        /// <param name="siteId">站点ID</param>
        /// <param name="creatorId">创建者ID</param>
        /// <param name="userId">用户Id</param>
        /// <returns>用户对指定的站点的权限 </returns>
        int CalcUserSitePerm(int siteId, int creatorId, int userId);
    }
}
