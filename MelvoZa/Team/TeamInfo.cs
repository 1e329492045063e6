using System;

namespace MelvoZa.Team
{
    using MelvoZa.PermCtrl.DocPerm;

    /// <summary>
    /// 团队信息Dto
    /// </summary>
    [Serializable]
    public class TeamInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int TeamId { get; set; }

        /// <summary>
        /// 对应文档表fileId
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public byte[] TeamIcon { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string TeamName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int TeamStatus { get; set; }

        /// <summary>
        /// 所有者
        /// </summary>
        public int TeamOwner { get; set; }

        /// <summary>
        /// 所有者名称
        /// </summary>
        public string TeamOwnerName { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int TeamCreateOPerator { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string TeamCreateOPeratorName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime TeamCreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public int TeamModifyOperator { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string TeamModifyOperatorName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime TeamModifyTime { get; set; }

        /// <summary>
        /// 图标修改时间
        /// </summary>
        public DateTime? TeamIconModifyTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string TeamRemark { get; set; }

        /// <summary>
        /// 是否置顶
        /// </summary>
        public bool isStick { get; set; }
        /// <summary>
        /// 置顶时间
        /// </summary>
        public DateTime StickCreateTime { get; set; }

        /// <summary>
        /// 权限值
        /// </summary>
        public int Permission { get; set; }
    }

    /// <summary>
    /// TeamInfo plus member count, the caller's role and storage. Size and UsedSize are longs.
    /// </summary>
    [Serializable]
    public class TeamExtInfo : TeamInfo
    {
        /// <summary>
        /// 团队人数
        /// </summary>
        public int TeamUserCount { get; set; }

        public int CurrentUserType { get; set; }

        public long Size { get; set; }

        public long UsedSize { get; set; }


    }

}
