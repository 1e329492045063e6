using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// The time fields are nullable, so null means no value. UserBirthday is not nullable and stays
    /// DateTime.MinValue when never set.
    /// </summary>
    [Serializable]
    public class UserInfoWebApiModel : MemberInfoWebApiModel
    {
        public override int IdentityId { get; set; }

        public override string Name { get; set; }

        /// <summary>
        /// Token is carried with the profile so one object can serve both as the login result and
        /// as the user record.
        /// </summary>
        public string Token { get; set; }

        public override string Id { get; set; }

        public string UserLoginName { get; set; }

        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime? UserRegisterTime { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime? UserExpiredTime { get; set; }

        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime? UserLastLoginTime { get; set; }

        /// <summary>
        /// 最后登录IP地址
        /// </summary>
        public string UserLastLoginIp { get; set; }

        /// <summary>
        /// Email地址
        /// </summary>
        public string UserEmail { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int UserState { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int DeptId { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 父文件夹ID
        /// </summary>
        public int UserFolderId { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 显示顺序
        /// </summary>
        public int UserSortOrder { get; set; }
        /// <summary>
        /// 用户真实名称
        /// </summary>
        public string UserRealName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public int UserGender { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime UserBirthday { get; set; }

        /// <summary>
        /// 办公电话号码
        /// </summary>
        public string UserTelephone { get; set; }

        /// <summary>
        /// 手机１
        /// </summary>
        public string UserMobile { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public string UserFace { get; set; }

        /// <summary>
        /// 用户角色
        /// </summary>
        public int UserRole { get; set; }

        /// <summary>
        /// Seclevel, SeclevelName and SeclevelDegree are stored independently. Nothing here keeps
        /// the name or degree in step with the number.
        /// </summary>
        public int Seclevel { set; get; }

        public string SeclevelName { set; get; }

        public int SeclevelDegree { set; get; }

    }

}
