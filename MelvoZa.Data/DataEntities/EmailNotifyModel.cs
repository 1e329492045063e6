using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 创建日期：2017-04-14
    /// 描述：org_emailNotify数据对象类，用于表示org_emailNotify表中的数据行
    /// </summary>
    [Serializable]
    [Class(Table = "org_emailNotify")]
    public class EmailNotifyModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [Id(0, Name = "ID", Column = "email_id", TypeType = typeof(long))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_org_emailNotify_sequence")]
        public virtual long ID { get; set; }

        /// <summary>
        /// 电子邮件
        /// </summary>
        [Property(Name = "Email", Column = "email_address", TypeType = typeof(string), Length = 50)]
        public virtual string Email { get; set; }

        /// <summary>
        /// 发送日期
        /// </summary>
        [Property(Name = "SendDate", Column = "email_sendDate", TypeType = typeof(DateTime))]
        public virtual DateTime SendDate { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Property(Name = "Type", Column = "email_type", TypeType = typeof(int))]
        public virtual int Type { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        [Property(Name = "Subject", Column = "email_subject", TypeType = typeof(string), Length = 300)]
        public virtual string Subject { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        [Property(Name = "Content", Column = "email_content", Type = "string(10000)")]
        public virtual string Content { get; set; }

    }
}
