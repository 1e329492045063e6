using System.Collections.Generic;
using MelvoZa.Api.Services.Organization;
using MelvoZa.Dto.Org;
using MelvoZa.Services;

namespace MelvoZa.Services
{
    /// <summary>
    /// 业务管理类
    /// </summary>
    public interface IPositionService : IBaseService
    {
        #region 岗位及其用户的关系

        #region Write 成员，创建、修改、删除

        /// <summary>
        /// 创建岗位
        /// </summary>
        PositionInfo Create(string operationUserId, PositionCreateInfo createInfo);

        /// <summary>
        /// 根据岗位id删除岗位信息
        /// </summary>
        /// <param name="operationUserId">操作人</param>
        /// <param name="positionId">待删除的岗位Id</param>
        void DeletePositionById(string operationUserId, string positionId);

        /// <summary>
        /// 变更岗位
        /// </summary>
        /// <param name="operationUserId">操作人</param>
        /// <param name="changeInfo">岗位变更信息</param>
        void ChangePositionInfo(string operationUserId, PositionChangeInfo changeInfo);
        /// <summary>
        /// 为岗位添加用户
        /// </summary>
        void AddUserToPosition(string operationUserId, string positionId, string userId);

        /// <summary>
        /// 为岗位添加多个用户
        /// </summary>
        void AddUsersToPosition(string operationUserId, List<UserPositionInfo> userPositionInfos);
        /// <summary>
        /// 为岗位添加直接领导岗位
        /// </summary>
        void AddLeaderPosition(string operationUserId, string positionId, string leaderPositionId);
        /// <summary>
        /// 从所属岗位中移除直接领导岗位
        /// </summary>
        void RemoveLeaderPosition(string operationUserId, string positionId, string leaderPositionId);

        /// <summary>
        /// 移除岗位的所有直接领导
        /// </summary>
        void RemoveAllLeaderPosition(string operationUserId, string positionId);

        /// <summary>
        /// 从岗位中移除用户
        /// </summary>
        void RemoveUserFromPosition(string operationUserId, string positionId, string userId);
        /// <summary>
        /// 从岗位中移除用户
        /// </summary>
        void RemoveUserFromPosition(string operationUserId, string positionId, string[] userIds);

        #endregion Write 成员

        #region Get 成员

        /// <summary>
        /// 根据岗位Id获取指定的岗位信息
        /// </summary>
        /// <param name="positionId">岗位Id</param>
        PositionInfo GetPositionById(string positionId);

        /// <summary>
        /// 根据第三方Id获取指定的岗位信息
        /// </summary>
        /// <param name="thirdPartId">第三方Id</param>
        PositionInfo GetPositionByThirdPartId(string thirdPartId);

        /// <summary>
        /// 通过德德BizID获取岗位信息
        /// </summary>
        PositionInfo GetPositionByIdentityId(int identityId);
        /// <summary>
        /// 获取指定岗位的详细信息 
        /// </summary>
        PositionInfo GetPositionByCode(string code);
        /// <summary>
        /// 获取指定岗位的详细信息 
        /// 这个方法是给枚举器用的（由于编码的唯一性限制转换名字而失败的人会有很多）
        /// </summary>
        /// <param name="code">编号</param>
        PositionInfo GetPositionExtByCode(string code);
        /// <summary>
        /// 获取指定岗位的详细信息 
        /// </summary>
        PositionInfo GetPositionByName(string name);
        /// <summary>
        /// 根据部门Id获取主岗位
        /// </summary>
        PositionInfo GetPositionByDeptId(string deptId);

        /// <summary>
        /// 获取顶级岗位
        /// </summary>
        PositionInfo GetTopPosition();

        /// <summary>
        /// 从缓存或存储中获取顶级岗位
        /// </summary>
        PositionInfo GetTopPosition(string token);

        /// <summary>
        /// 获取直接的子岗位
        /// </summary>
        /// <param name="positionId">待获取的岗位Id</param>
        IList<PositionInfo> GetChildPositions(string positionId);

        /// <summary>
        /// Overload of GetChildPositions that also takes an OrganizationType, so callers can
        /// restrict the child positions to that organization type.
        /// </summary>
        IList<PositionInfo> GetChildPositions(string positionId, OrganizationType organizationType);

        /// <summary>
        /// 递归获取指定岗位的所有子岗位
        /// </summary>
        /// <param name="positionId">待获取的岗位Id</param>
        IList<PositionInfo> GetChildPositions(string positionId, string token);

        /// <summary>
        /// Paged overload: token comes first here, but the (positionId, token) overload takes
        /// positionId first. Both are strings, so swapping them still compiles and silently looks
        /// up the wrong thing. recursive defaults to true, so a caller that omits it pages over all
        /// descendants rather than only direct children.
        /// </summary>
        PageResult<IList<PositionInfo>> GetChildPositions(string token, string positionId, int pageSize, int pageIndex, bool recursive = true);
        /// <summary>
        /// 获取指定部门下的主岗位
        /// </summary>
        IList<PositionInfo> GetPositionsByDepartmentId(string departmentId);
        /// <summary>
        /// 根据用户Id获取岗位，如果岗位的用户关系数据状态为登出，不获取。
        /// </summary>
        /// <param name="userId">用户Id</param>
        IList<PositionInfo> GetPositionsOfUser(string userId);

        /// <summary>
        /// 获取直接领导岗位
        /// </summary>
        IList<PositionInfo> GetLeaderPositions(string positionId);

        /// <summary>
        /// 获取用户的岗位，包含用户是否为岗位主管（已经是登出的用户也会被返回）
        /// </summary>
        IList<UserPositionInfo> GetUserPositionsOfUser(string userId);
        /// <summary>
        /// Returns the lighter PositionBasicInfo as a concrete List, unlike the other per-user
        /// lookups, which return IList of full PositionInfo or UserPositionInfo.
        /// </summary>
        List<PositionBasicInfo> GetPositionBasicInfoOfUser(string userId);

        /// <summary>
        /// 获取用户已登出的岗位情况
        /// </summary>
        IList<UserPositionInfo> GetPositionsOfLogoffUser(string userId);

        /// <summary>
        /// 确定指定的用户是否属于指定的岗位，如果是，返回岗位信息 和用户之间的关系
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="positionId">岗位Id</param>
        UserPositionInfo GetUserPositions(string userId, string positionId);

        #endregion Get

        #region 其它常用信息的获取

        /// <summary>
        /// Both arguments are position ids of the same type, so the order matters and is not
        /// checked by the compiler: the first is the subordinate position and the second the
        /// candidate leader.
        /// </summary>
        bool IsMyLeader(string myPositionId, string leaderPositionId);

        #endregion 其它常用信息的获取

        #endregion 岗位及其用户的关系

        #region 岗位方法

        /// <summary>
        /// 岗位排序，向上排序
        /// </summary>
        /// <param name="operationUserId">操作人</param>
        /// <param name="positionId">岗位Id</param>
        void MoveUp(string operationUserId, string positionId);
        /// <summary>
        /// 岗位排序，向下排序
        /// </summary>
        /// <param name="operationUserId">操作人</param>
        /// <param name="positionId">岗位Id</param>
        void MoveDown(string operationUserId, string positionId);

        /// <summary>
        /// 变更岗位用户
        /// </summary>
        void ChangeUserPosition(string operationUserId, string fromPositionId, string toPositionId, List<string> userIds);

        /// <summary>
        /// 根据名称搜索岗位
        /// </summary>
        /// <param name="name">岗位名，支持通配符</param>
        /// <param name="pageSize">结果集大小，0表示不限制</param>
        IList<PositionInfo> SearchByName(string name, int pageSize = 0);

        /// <summary>
        /// 根据名称搜索岗位
        /// </summary>
        /// <param name="name">岗位名，支持通配符</param>
        /// <param name="deptPath">部门path</param>
        IList<PositionInfo> InbizSearchByName(string name, string deptPath, int pageZise = 0);
        #endregion

        #region 岗位和用户

        /// <summary>
        /// 获取用户的主岗位（如果没有，返回空值）
        /// </summary>
        PositionInfo GetMainPositionOfUser(string userId);

        /// <summary>
        /// 获取用户是否在岗位下
        /// </summary>
        bool IsUserInPosition(string userId, string positionId, bool recursive);

        /// <summary>
        /// 获取用户是否在岗位下
        /// </summary>
        bool IsUserInPosition(int userId, int positionId, bool recursive);

        /// <summary>
        /// 获取岗位下是否存在其中某些用户，返回存在的名单
        /// </summary>
        bool IsUserInPosition(string positionId, List<string> userIds, out List<string> names);

        #endregion

        #region 岗位导入导出相关

        /// <summary>
        /// 获取全量岗位列表
        /// </summary>
        IList<PositionInfo> GetAllPositions();

        /// <summary>
        /// 导入岗位
        /// 返回错误的岗位
        /// </summary>
        IList<PositionImportInfo> ImportPositions(string operationUserId, IList<PositionImportInfo> importPostions);

        /// <summary>
        /// The meaning of the bool argument is not shown by the signature; check the implementation
        /// before relying on either value.
        /// </summary>
        string CheckoutPositionByCacheOrDb(string positionId, bool type);

        /// <summary>
        /// 根据岗位ID导出所有岗位
        /// </summary>
        IList<PositionImportInfo> ExportPositions(string positionId);

        /// <summary>
        /// 获取父岗位
        /// </summary>
        PositionInfo GetParentPositionByIdentityId(int positionIdentityId);
        #endregion
    }
}
