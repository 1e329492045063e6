/*
 * Maps dms_emailsendlist, where each row holds one outgoing message: a sender, To, Cc and Bcc
 * address strings, a subject, an HTML flag and a body. The class only carries data.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The sender, Cc and Bcc columns are declared NotNull while To is not. A message with no Cc or
    /// Bcc must therefore still carry a non-null value in those properties for the insert to
    /// succeed. Each address column holds one string of up to 10000 characters, so all recipients
    /// of one kind share that limit, and the body is capped at 10000 as well.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_emailsendlist")]
    public class DmsEmailSendListDataEntity
    {
        /// <summary>
        /// 邮件发送队列Id
        /// </summary>
        [Id(0, Column = "email_id", Name = "EmailId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_emailsendlist")]
        public virtual int EmailId { get; set; }

        /// <summary>
        /// 来自邮件地址
        /// </summary>
        [Property(Column = "email_addressFrom", TypeType = typeof(string), Length = 100, NotNull = true)]
        public virtual string EmailAddressFrom { get; set; }

        /// <summary>
        /// 发送到邮件地址
        /// </summary>
        [Property(Column = "email_addressTo", TypeType = typeof(string), Length = 10000)]
        public virtual string EmailAddressTo { get; set; }

        /// <summary>
        /// 邮件时要抄送到的邮件地址
        /// </summary>
        [Property(Column = "email_addressCc", TypeType = typeof(string), Length = 10000, NotNull = true)]
        public virtual string EmailAddressCc { get; set; }

        /// <summary>
        /// 邮件时要密送到的邮件地址
        /// </summary>
        [Property(Column = "email_addressBcc", TypeType = typeof(string), Length = 10000, NotNull = true)]
        public virtual string EmailAddressBcc { get; set; }

        /// <summary>
        /// 邮件主旨
        /// </summary>
        [Property(Column = "email_subject", TypeType = typeof(string), Length = 1000)]
        public virtual string EmailSubject { get; set; }

        /// <summary>
        /// 邮件内容是否是HTML
        /// </summary>
        [Property(Column = "email_isBobyHtml", TypeType = typeof(bool))]
        public virtual bool EmailIsBobyHtml { get; set; }

        /// <summary>
        /// 邮件内容
        /// </summary>
        [Property(Column = "email_body", TypeType = typeof(string), Length = 10000)]
        public virtual string EmailBody { get; set; }
    }
}
