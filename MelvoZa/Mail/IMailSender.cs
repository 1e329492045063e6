/*
 * A mail sender whose caller sets the sender, content, priority and server settings on the
 * instance and then calls Send. The recipient lists and the attachments are get-only collections,
 * so callers add to them rather than replace them.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;

namespace MelvoZa.Mail
{
    /// <summary>
    /// 邮件发送接口
    /// </summary>
    public interface IMailSender
    {
        MailAddress From { get; set; }

        MailAddressCollection To { get; }

        MailAddressCollection CC { get; }

        MailAddressCollection Bcc { get; }

        string Subject { get; set; }

        string Body { get; set; }

        bool IsBodyHtml { get; set; }

        Encoding BodyEncoding { get; set; }

        List<Attachment> Attachments { get; }

        MailPriority Priority { get; set; }

        string Server { get; set; }

        bool IsSSL { get; set; }

        bool IsAuthentication { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        void Send();
    }
}
