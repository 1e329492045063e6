/*
 * Offers a mail-sending object that hands every property and Send straight to an SmtpMailSender
 * built in the constructor, so it keeps no state of its own. Callers fill in the sender,
 * recipients, subject, body, server and credentials, then call Send. The recipient lists and
 * Attachments are live collections without setters, so entries are added to them rather than
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;

namespace MelvoZa.Mail
{
    /// <summary>
    /// 邮件发送
    /// </summary>
    public class CommonMailSender
    {
        private IMailSender _mailSender;

        /// <summary>
        /// The port given here is the one Send connects on. This class exposes no Port property, so
        /// the constructor is the only place to set it from here.
        /// </summary>
        public CommonMailSender(int serverType, int port)
        {
            _mailSender = new SmtpMailSender(port);
        }

        public MailAddress From
        {
            get { return _mailSender.From; }
            set { _mailSender.From = value; }
        }

        public MailAddressCollection To
        {
            get { return _mailSender.To; }
        }

        public MailAddressCollection CC
        {
            get { return _mailSender.CC; }
        }

        public MailAddressCollection Bcc
        {
            get { return _mailSender.Bcc; }
        }

        public String Subject
        {
            get { return _mailSender.Subject; }
            set { _mailSender.Subject = value; }
        }

        public String Body
        {
            get { return _mailSender.Body; }
            set { _mailSender.Body = value; }
        }

        public bool IsSSL {
            get { return _mailSender.IsSSL; }
            set { _mailSender.IsSSL = value; }
        }

        public bool IsAuthentication
        {
            get { return _mailSender.IsAuthentication; }
            set { _mailSender.IsAuthentication = value; }
        }

        public bool IsBodyHtml
        {
            get { return _mailSender.IsBodyHtml; }

            set { _mailSender.IsBodyHtml = value; }
        }

        public Encoding BodyEncoding
        {
            get { return _mailSender.BodyEncoding; }

            set { _mailSender.BodyEncoding = value; }
        }

        /// <summary>
        /// Returns the sender's own list, created on first access, so attachments added here are
        /// the ones Send encodes.
        /// </summary>
        public List<Attachment> Attachments
        {
            get { return _mailSender.Attachments; }
        }

        public MailPriority Priority
        {
            get { return _mailSender.Priority; }
            set { _mailSender.Priority = value; }
        }

        public string Server
        {
            get { return _mailSender.Server; }
            set { _mailSender.Server = value; }
        }

        public string UserName
        {
            get { return _mailSender.UserName; }
            set { _mailSender.UserName = value; }
        }

        public string Password
        {
            get { return _mailSender.Password; }
            set { _mailSender.Password = value; }
        }

        public void Send()
        {
            _mailSender.Send();
        }
    }
}
