namespace MelvoZa.Message
{
    using System;

    /// <summary>
    /// Stored message for a user, with its kind, notification type, operation and document and
    /// folder context.
    /// </summary>
    [Serializable]
    public class PriroRo2MessageInfo
    {
        /// <summary>
        /// 消息编号
        /// </summary>
        public int MessageId { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 用户登录名
        /// </summary>
        public string UserLoginName { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 消息类型
        /// <para>0：油件消息</para>
        /// <para>1：系统消息</para>
        /// </summary>
        public int MessageType { get; set; }
        /// <summary>
        /// 消息类型
        /// <para>0：公告</para>
        /// <para>1：修改</para>
        /// <para>2：调用</para>
        /// <para>3：共享</para>
        /// <para>4：审批</para>
        /// <para>5：系统留言讯息</para>
        /// </summary>
        public int MessageNotifyType { get; set; }
        /// <summary>
        /// 操作类型
        /// <para>0：新增</para>
        /// <para>1：修改</para>
        /// <para>2：删除</para>
        /// <para>3：上次</para>
        /// <para>4：调用</para>
        /// <para>5：更新</para>
        /// </summary>
        public int OperationType { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperationTime { get; set; }
        /// <summary>
        /// 操作者Id
        /// </summary>
        public int OperatorId { get; set; }
        /// <summary>
        /// 操作者名称
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 操作者登录名
        /// </summary>
        public string OperatorLoginName { get; set; }
        /// <summary>
        /// 操作文档编号
        /// </summary>
        public int OperationDocId { get; set; }
        /// <summary>
        /// 操作文档名称
        /// </summary>
        public string OperationDocName { get; set; }
        /// <summary>
        /// 父柜编号
        /// </summary>
        public int ParentFolderId { get; set; }
        /// <summary>
        /// 父柜名称
        /// </summary>
        public string ParentFolderName { get; set; }
        /// <summary>
        /// 目标柜编号
        /// </summary>
        public int DestFolderId { get; set; }
        /// <summary>
        /// 目标柜名称
        /// </summary>
        public string DestFolderName { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MessageContent { get; set; }
    }
}
