using System;

namespace MelvoZa.Share
{
    /// <summary>
    /// 分享给我
    /// </summary>
    [Serializable]
    public class Priroro2ShareToMe
    {
        /// <summary>
        /// 分享主表id
        /// </summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 人员关联表成员Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 分享名称
        /// </summary>
        public string ShareName { get; set; }

        /// <summary>
        /// 分享时间
        /// </summary>
        public DateTime ShareTime { get; set; }

        /// <summary>
        /// 开始共享时间
        /// </summary>
        public DateTime ShareBeginTime { get; set; }

        /// <summary>
        /// 结束共享时间
        /// </summary>
        public DateTime ShareEndTime { get; set; }

        /// <summary>
        /// 共享权限
        /// </summary>
        public int SharePermission { get; set; }

        /// <summary>
        /// The shared document or folder id. EntryType tells which of the two it is.
        /// </summary>
        public int EntryId { get; set; }

        /// <summary>
        /// 文档类型
        /// </summary>
        public int EntryType { get; set; }

        /// <summary>
        /// 共享成员id
        /// </summary>
        public int MemberId { get; set; }
        /// <summary>
        /// The user who made the share, as opposed to MemberId, the receiver.
        /// </summary>
        public int ShareUserId { get; set; }
        /// <summary>
        /// 共享用户名称
        /// </summary>
        public string ShareUserName { get; set; }
    }
}
