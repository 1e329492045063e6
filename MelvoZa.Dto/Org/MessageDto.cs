using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Carries both mail fields (subject, Cc, Bcc, HTML flag) and in-app message fields. Type and
    /// MsgType are separate integers.
    /// </summary>
    public class MessageDto
    {
        /// <summary>
        /// 消息模板类型(0.系统短信-列表不显示、1.添加委托、2.转换委托、3.公文分发、4.提交意见、5.会议信息、6.文件签阅、7.操作提醒）
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Main recipients of the mail, kept apart from the Cc and Bcc lists.
        /// </summary>
        public string RecipientsAddress { get; set; }

        /// <summary>
        /// 邮件主题
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// 密送(多人邮件则用分号间隔)
        /// </summary>
        public string EmailAddressBcc { get; set; }

        /// <summary>
        /// 抄送(多人邮件则用分号间隔)
        /// </summary>
        public string EmailAddressCc { get; set; }

        /// <summary>
        /// 内容是否以Html格式
        /// </summary>
        public bool IsBodyHtml { get; set; }
        /// <summary>
        /// 消息类型
        /// </summary>
        public virtual int MsgType { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public virtual int MsgOptType { get; set; }
        /// <summary>
        /// 用户Id（接受消息的人）
        /// </summary>
        public virtual int MsgUserId { get; set; }
        /// <summary>
        /// 用户姓名（接受消息的人）
        /// </summary>
        public virtual string MsgUserName { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public virtual int MsgOptOperatorId { get; set; }
        /// <summary>
        /// 具体模块Id
        /// </summary>
        public virtual int MsgOptSourceId { get; set; }
        /// <summary>
        /// 具体名称
        /// </summary>
        public virtual string MsgOptSourceName { get; set; }
        /// <summary>
        /// 上级Id
        /// </summary>
        public virtual int MsgOptParentId { get; set; }
        /// <summary>
        /// 关联名称
        /// </summary>
        public virtual string MsgOptParentName { get; set; }
        /// <summary>
        /// 接受id
        /// </summary>
        public virtual int MsgOptDestId { get; set; }
        /// <summary>
        /// 接受名称
        /// </summary>
        public virtual string MsgOptDestName { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MsgContent { get; set; }
    }
}
