/*
 * Sends one mail over SMTP with MailKit, using a System.Net.Mail.MailMessage only as a holder for
 * the addresses, subject, body and priority that callers set. Send copies those values into a
 * MimeMessage and encodes each attachment from its stream. It then connects to Server on the
 * constructor's port, authenticates when IsAuthentication is set, sends and disconnects. Server,
 * credentials, the SSL flag and attachments are kept in fields beside the MailMessage. Errors are
 * logged and rethrown, and the MailMessage is disposed whatever the outcome.
 */
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using MimeKit.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using MailKit;
using System.Text;
using MelvoZa.Package.Log;

namespace MelvoZa.Mail
{
    /// <summary>
    /// SMTP邮件发送
    /// </summary>
    internal class SmtpMailSender : IMailSender
    {
        private const int DEFAULT_MAIL_SERVER_PORT = 25;
        private List<Attachment> _attachments;
        private string _server;
        private int _port;
        private string _userName;
        private string _password;

        static SmtpMailSender()
        {
            // On .NET the GB18030 encoding of attachment names below comes from the code-pages provider.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public SmtpMailSender(int port)
        {
            _port = port;
        }

        /// <summary>
        /// Created together with the object, _mm backs From, To, CC, Bcc, Subject, Body,
        /// IsBodyHtml, BodyEncoding and Priority.
        /// </summary>
        MailMessage _mm = new MailMessage();

        public MailAddress From
        {
            get { return _mm.From; }
            set { _mm.From = value; }
        }

        public MailAddressCollection To
        {
            get { return _mm.To; }
        }

        public MailAddressCollection CC
        {
            get { return _mm.CC; }
        }

        public MailAddressCollection Bcc
        {
            get { return _mm.Bcc; }
        }

        public string Subject
        {
            get { return _mm.Subject; }
            set { _mm.Subject = value; }
        }

        public string Body
        {
            get { return _mm.Body; }
            set { _mm.Body = value; }
        }

        public bool IsBodyHtml
        {
            get { return _mm.IsBodyHtml; }
            set { _mm.IsBodyHtml = value; }
        }

        public Encoding BodyEncoding
        {
            get
            {
                return _mm.BodyEncoding;
            }
            set
            {
                _mm.BodyEncoding = value;
            }
        }

        /// <summary>
        /// Attachments live in their own list, not in _mm.Attachments, and the list is created
        /// lazily. Send skips the attachment step when the list was never created or is empty.
        /// </summary>
        public List<Attachment> Attachments
        {
            get
            {
                if(_attachments == null)
                {
                    _attachments = new List<Attachment>();
                }
                return _attachments;
            }
        }

        public MailPriority Priority
        {
            get { return _mm.Priority; }
            set { _mm.Priority = value; }
        }

        public string Server { get { return _server; } set { _server = value; } }
        /// <summary>
        /// The constructor and this setter write the same field that Send connects with.
        /// </summary>
        public int Port { get { return _port; } set { _port = value; } }

        public bool IsSSL { get; set; }

        public bool IsAuthentication { get; set; }

        public string UserName { get { return _userName; } set { _userName = value; } }
        public string Password { get { return _password; } set { _password = value; } }


        public void Send()
        {
            try
            {


                var builder = new BodyBuilder();

                // Create a new mime message
                var message = new MimeMessage();
                // Each address is used as both display name and address, so any display name on
                // the MailAddress is dropped. A null From throws here, and the catch below logs
                // the error and rethrows it.
                message.From.Add(new MailboxAddress(From.Address,From.Address));
                message.To.AddRange(To.Select(p=> new MailboxAddress(p.Address, p.Address)));
                message.Cc.AddRange(CC.Select(c => new MailboxAddress(c.Address, c.Address)));
                message.Bcc.AddRange(Bcc.Select(bc => new MailboxAddress(bc.Address, bc.Address)));
                message.Subject = Subject;
                builder.HtmlBody = Body;

                //字节数组附件
                if (_attachments != null && _attachments.Count > 0)
                {
                    foreach (var files in _attachments)
                    {
                        // The MIME type is taken from the file name's extension and split into
                        // media type and subtype, so "report.pdf" gives "application" and "pdf".
                        // MimeKit falls back to application/octet-stream for unknown extensions,
                        // so the split has two parts.
                        var mt = MimeTypes.GetMimeType(files.Name).Split('/');

                        // The content wraps the attachment's stream rather than copying it, so the
                        // stream must stay open until the message has been sent. Base64 is applied
                        // when the part is written out.
                        MimePart attach = new MimePart(new ContentType(mt[0], mt[1]))
                        {
                            Content = new MimeContent(files.ContentStream, ContentEncoding.Default),
                            ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                            ContentTransferEncoding = ContentEncoding.Base64
                        };

                        // The name and filename are added with GB18030 as their charset. The two
                        // loops below switch every parameter to RFC 2047 encoded words, so
                        // non-ASCII file names appear as =?GB18030?...?= words instead of RFC 2231
                        // parameters.
                        attach.ContentType.Parameters.Add("GB18030","name", files.Name);
                        attach.ContentDisposition.Parameters.Add("GB18030","filename", files.Name);
                        foreach (var param in attach.ContentDisposition.Parameters)
                        {
                            param.EncodingMethod = ParameterEncodingMethod.Rfc2047;
                        }
                        foreach(var param in attach.ContentType.Parameters)
                        {
                            param.EncodingMethod = ParameterEncodingMethod.Rfc2047;
                        }
                        builder.Attachments.Add(attach);
                    }
                }

                // With attachments this yields a multipart/mixed body of the HTML part plus each
                // attachment; without them, just the HTML part.
                message.Body = builder.ToMessageBody();
                // Send it!

                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    client.CheckCertificateRevocation = false;
                    // When IsSSL is true, SSL is used from the start of the connection. When it is
                    // false, MailKit upgrades with STARTTLS if the server offers it.
                    client.ConnectAsync(Server, _port, IsSSL).Wait(10000); // 10秒超时
                    if (IsAuthentication)
                    {
                        // Authentication runs only after connecting, because SMTP AUTH needs the
                        // open session. With IsAuthentication false, the server must accept mail
                        // without a login.
                        client.Authenticate(UserName, Password);
                    }

                    // Because it is set after connect and login, this timeout governs the send and
                    // disconnect but not the earlier steps.
                    client.Timeout = 30000; // 30秒超时
                    client.Send(message);

                    // Passing true sends QUIT before the connection closes.
                    client.Disconnect(true);
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("send error:", ex.ToString());
                throw ex;
            }
            finally
            {
                _mm.Dispose();
            }

        }
    }
}
