using System;
using MessagePack;
namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// 群组信息
    /// </summary>
    [System.Serializable]
    [MessagePackObject(true)]
    public class TeamInfo
    {
        /// <summary>
        /// 群组ID
        /// </summary>
        public int TeamId { get; set; }

        /// <summary>
        /// Folder associated with this team.
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// Stays null until an icon is set, so readers must null-check before using the bytes;
        /// TeamIconModifyTime records when it changed.
        /// </summary>
        public byte[] TeamIcon { get; set; } = null;

        /// <summary>
        /// 群组名称
        /// </summary>
        public string TeamName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int TeamStatus { get; set; }
        /// <summary>
        /// 群主Id
        /// </summary>
        public int TeamOwner { get; set; }
        /// <summary>
        /// 群主姓名
        /// </summary>
        public string TeamOwnerName { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int TeamCreateOPerator { get; set; }
        /// <summary>
        /// 创建人姓名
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
        /// 修改人姓名
        /// </summary>
        public string TeamModifyOperatorName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime TeamModifyTime { get; set; }
        /// <summary>
        /// 群图标修改时间
        /// </summary>
        public DateTime? TeamIconModifyTime { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string TeamRemark { get; set; }
        /// <summary>
        /// 是否为置顶状态
        /// </summary>
        public bool isStick { get; set; }
        /// <summary>
        /// 置顶时间
        /// </summary>
        public DateTime StickCreateTime { get; set; }

        /// <summary>
        /// 当前用户对文件夹的读写权限
        /// </summary>
        public int Permission { get; set; }
    }
    /// <summary>
    /// Adds member count, the caller's role and folder quota. Held in a List&lt;TeamInfo&gt;,
    /// MessagePack formats by the declared type, so these extra fields are not written.
    /// </summary>
    [System.Serializable]
    [MessagePackObject(true)]
    public class TeamExtInfo : TeamInfo
    {
        /// <summary>
        /// 群组成员总人数
        /// </summary>
        public int TeamUserCount { get; set; }

        /// <summary>
        /// 当前帐号在群组中的角色，1：群组成员，2：群主，0：非群组成员
        /// </summary>
        public int CurrentUserType { get; set; }

        /// <summary>
        /// 群组文件夹总磁盘空间
        /// </summary>

        public long Size { get; set; }


        /// <summary>
        /// 群组文件夹已使用空间
        /// </summary>
        public long UsedSize { get; set; }
    }
}
