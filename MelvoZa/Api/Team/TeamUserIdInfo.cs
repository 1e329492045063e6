using System;

namespace MelvoZa.Api.Team
{
    /// <summary>
    /// 团队用户
    /// </summary>
    public class TeamUserIdInfo
    {
        /// <summary>
        /// 团队Id
        /// </summary>
        public int TeamId { set; get; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { set; get; }

        /// <summary>
        /// Kept as a string, apart from the numeric UserId.
        /// </summary>
        public string UserGuId { set; get; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { set; get; }

        /// <summary>
        /// 用户类型0内部普通用户，1内部管理用户，3外部用户
        /// </summary>
        public int UserType { set; get; }

        /// <summary>
        /// 用户添加时间
        /// </summary>
        public DateTime UserAddTime { set; get; }

        /// <summary>
        /// 用户状态：0未启用，1可用，2关闭，3系统保留账号
        /// </summary>
        public int UserStatus { set; get; }
        /// <summary>
        /// 用户权限
        /// </summary>
        public MelvoZa.PermCtrl.DocPerm.IDocPermissionEntry PermEntry { set; get; }
        /// <summary>
        /// 团队用户角色
        /// </summary>
        public int UserRole { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { set; get; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserLoginName { set; get; }

        /// <summary>
        /// 是否有头像
        /// </summary>
        public bool IsUserAvter { set; get; }
    }
}
