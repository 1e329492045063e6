namespace MelvoZa.MessageContent
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Notice sent when items are shared, carrying the share window, permission and shared entries.
    /// </summary>
    [Serializable]
    public class ShareMessage
    {
        /// <summary>
        /// 共享ID
        /// </summary>
        public int ShareId { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OperatorId { get; set; }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 操作人登录名
        /// </summary>
        public string OperatorLoginName { get; set; }
        /// <summary>
        /// 共享主题
        /// </summary>
        public string ShareName { get; set; }
        /// <summary>
        /// 共享时间
        /// </summary>
        public DateTime ShareTime { get; set; }
        /// <summary>
        /// 共享开始时间
        /// </summary>
        public DateTime ShareBeginTime { get; set; }
        /// <summary>
        /// 共享过期时间
        /// </summary>
        public DateTime ShareEndTime { get; set; }
        /// <summary>
        /// 共享权限值
        /// </summary>
        public int SharePermission { get; set; }
        /// <summary>
        /// 共享子项列表
        /// </summary>
        private List<ShareMessageDoc> shareMessageDocList = new List<ShareMessageDoc>();
        /// <summary>
        /// 共享子项列表
        /// </summary>
        public List<ShareMessageDoc> ShareMessageDocList
        {
            // Read-only reference; callers add or remove entries but cannot swap the list.
            get { return shareMessageDocList; }
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string ShareMessageContent { get; set; }
    }

    /// <summary>
    /// One shared file or folder entry within a share message.
    /// </summary>
    [Serializable]
    public class ShareMessageDoc
    {
        /// <summary>
        /// 共享id
        /// </summary>
        public int ShareId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int EntryType { get; set; }
        /// <summary>
        /// id
        /// </summary>
        public int EntryId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string EntryName { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string CreateOperator { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long CurSize { get; set; }
        /// <summary>
        /// 扩展名
        /// </summary>
        public string ExtName { get; set; }
        /// <summary>
        /// 父Id
        /// </summary>
        public int ParentId { get; set; }
    }
}
