using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织结构查询对象
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class OrgQueryInfo
    {
        /// <summary>
        /// A parameterless constructor is needed once another constructor exists, so that
        /// deserializers and object initializers can still create the object.
        /// </summary>
        public OrgQueryInfo()
        {
        }

        /// <summary>
        /// Copies the shared filters from whereInfo, which must not be null. DeptIds, GroupIds,
        /// PositionIds, AllowTypes and OrderBy are not copied, so OrgType, OrgId and OrderBy keep
        /// their own defaults.
        /// </summary>
        public OrgQueryInfo(OrgWhereInfo whereInfo)
        {
            Account = whereInfo.Account;
            // RealName maps onto Name.
            Name = whereInfo.RealName;
            SearchContent = whereInfo.SearchContent;
            IsChild = whereInfo.IsChild;
            IsLike = whereInfo.IsLike;
            IsStartWith = whereInfo.IsStartWith;
            Descending = whereInfo.Descending;
            // OrgWhereInfo defaults DisplayExternalUser to false, so this replaces the true
            // default unless the caller set it.
            DisplayExternalUser = whereInfo.DisplayExternalUser;
            HideAdmin = whereInfo.HideAdmin;
            // This overwrites the NoLogoff default, and an unset where object passes the enum's
            // zero value instead.
            Status = whereInfo.Status;
            HideThreeGroup = whereInfo.HideThreeGroup;
            SecLevelIds = whereInfo.SecLevelIds;
        }


        /// <summary>
        /// 组织结构类型
        /// </summary>
        public OrganizationType OrgType { get; set; } = OrganizationType.Department;

        /// <summary>
        /// 组织机构ID
        /// </summary>
        public string OrgId { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 全部
        /// </summary>
        public string Name { get; set; }
        public string SearchContent { get; set; }

        /// <summary>
        /// 用户状态 默认为有效用户
        /// </summary>
        public UserStatus Status { get; set; } = UserStatus.NoLogoff;
        /// <summary>
        /// 是否隐藏管理员
        /// </summary>
        public bool HideAdmin { get; set; } = true;
        /// <summary>
        /// 是否子内容
        /// </summary>
        public bool IsChild { get; set; }
        /// <summary>
        /// 是否支持模糊匹配
        /// </summary>
        public bool IsLike { get; set; }
        /// <summary>
        /// 是否启用系统级匹配
        /// </summary>
        public bool IsStartWith { get; set; }
        /// <summary>
        /// 排序字段
        /// </summary>
        public OrganizationOrder OrderBy { get; set; }
        /// <summary>
        /// 排序方式 是否倒序
        /// </summary>
        public bool Descending { get; set; }
        /// <summary>
        /// 是否显示外部人员
        /// </summary>
        public bool DisplayExternalUser { get; set; } = true;
        /// <summary>
        /// 是否个人文件夹
        /// </summary>
        public bool IsPersonalFolder { get; set; }

        /// <summary>
        /// StartTime and EndTime are nullable, and either may be left null.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public bool HideThreeGroup { get; set; }   // 隐藏三员组，true 隐藏三员组 需要过滤

        public string CurrentGroupId { get; set; }   //当前三员  GroupId

        public bool IsHideGroupUser { get; set; }   //区分当前人 是否是三员角色   user1  user2  user3 用来过滤当前登录人

        /// <summary>
        /// Security-level filter held as one string and copied from OrgWhereInfo; no list format is
        /// enforced here.
        /// </summary>
        public string SecLevelIds { get; set; }
    }
}
