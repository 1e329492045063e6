using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Caller-side filter, only partly copied by the OrgQueryInfo(OrgWhereInfo) constructor. Unlike
    /// OrgQueryInfo, DisplayExternalUser defaults to false and Status to the enum's zero value.
    /// HideAdmin defaults to true in both.
    /// </summary>
    [Serializable]
    public class OrgWhereInfo
    {
        /// <summary>
        /// 部门数据库ID
        /// </summary>
        public int[] DeptIds { get; set; }
        /// <summary>
        /// 人员组数据库ID
        /// </summary>
        public int[] GroupIds { get; set; }
        /// <summary>
        /// 岗位数据库ID
        /// </summary>
        public int[] PositionIds { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 综合检索
        /// </summary>
        public string SearchContent { get; set; }
        /// <summary>
        /// 允许类型(User  Group  Department  Position)
        /// </summary>
        public string[] AllowTypes { get; set; }
        /// <summary>
        /// 隐藏管理员 true 隐藏管理员 需要过滤
        /// </summary>
        public bool HideAdmin { get; set; } = true;

        /// <summary>
        /// 是否属于子部门、子人员组
        /// </summary>
        public bool IsChild { get; set; }
        /// <summary>
        /// 是否模糊
        /// </summary>
        public bool IsLike { get; set; }
        /// <summary>
        /// 是否开始包含(严格模糊)
        /// </summary>
        public bool IsStartWith { get; set; }
        /// <summary>
        /// 排序字段
        /// </summary>
        public string OrderBy { get; set; }
        /// <summary>
        /// 排序方式 是否倒序
        /// </summary>
        public bool Descending { get; set; }
        /// <summary>
        /// 状态过滤（查询用）
        /// </summary>
        public UserStatus Status { get; set; }
        /// <summary>
        /// 是否显示外部人员（true 显示外部人员）
        /// </summary>
        public bool DisplayExternalUser { get; set; }
        
        /// <summary>
        /// Copied to OrgQueryInfo.HideThreeGroup, and defaults to false.
        /// </summary>
        public bool HideThreeGroup { get; set; }   // true 隐藏三员组 需要过滤

        /// <summary>
        /// 附加密级过滤
        /// </summary>
        public string SecLevelIds { get; set; }
    }
}
