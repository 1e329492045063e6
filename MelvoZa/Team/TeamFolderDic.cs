/*
 * Describes one team as a folder node: its name, id and remark, its creation and change audit, the
 * current user's type and status in it, and whether it is pinned.
 */
using System;

namespace MelvoZa.Team
{
    /// <summary>
    /// 团队文件夹节点Dto
    /// </summary>
    [Serializable]
    public class TeamFolderDic
    {
        /// <summary>
        /// 团队名称
        /// </summary>
        public string TeamName { get; set; }

        public int TeamId { get; set; }

        /// <summary>
        /// 团队备注
        /// </summary>
        public string TeamRemark { get; set; }

        public DateTime TeamCreateTime { get; set; }

        public int TeamCreateOperator { get; set; }

        public int TeamModifyOperator { get; set; }

        public DateTime TeamModifyTime { get; set; }

        /// <summary>
        /// This is nullable, unlike the other timestamps here, so the icon change time can hold no
        /// value at all.
        /// </summary>
        public DateTime? TeamIconModifyTime { get; set; }

        public int UserType { get; set; }

        public int UserStatus { get; set; }

        /// <summary>
        /// 是否置顶
        /// </summary>
        public bool isStick { get; set; }
    }

}
