/*
 * Sends mail through CommonMailSender to an SmtpListener on a free loopback port. One test parses
 * the stored DATA as a MIME message and checks its subject, sender, HTML body and attachment. The
 * other checks that a wrong password raises AuthenticationException and that no DATA is stored.
 */
using Xunit;
using System.Net.Mail;
using System.Text;
using MailKit.Security;
using MelvoZa.Mail;
using MimeKit;

namespace MelvoZa.Tests.Mail;

public class MailSenderTests
{
    static CommonMailSender NewSender(SmtpListener smtp, string password)
    {
        // The listener accepts only this user name with the password secret, so the password
        // argument decides whether login succeeds or is refused.
        var sender = new CommonMailSender(0, smtp.Port)
        {
            Server = "127.0.0.1",
            IsAuthentication = true,
            UserName = "notice@melvoza.test",
            Password = password,
            From = new MailAddress("notice@melvoza.test"),
            Subject = "Sync report",
            Body = "<p>done</p>",
        };
        sender.To.Add("admin@melvoza.test");
        // The non-ASCII file name and the CRLF content are checked below after decoding, so both
        // must survive the encoding.
        sender.Attachments.Add(new Attachment(new MemoryStream(Encoding.UTF8.GetBytes("a,b\r\n1,2")), "报告.csv"));
        return sender;
    }

    [Fact]
    public void SendsMessageWithAttachmentOverSmtp()
    {
        using var smtp = new SmtpListener("notice@melvoza.test", "secret");

        NewSender(smtp, "secret").Send();
        // Waits up to 30 seconds for the session to end, through QUIT or a closed connection, so
        // Recipients and Messages are complete before they are read.
        smtp.WaitForSession();

        Assert.Equal(new[] { "admin@melvoza.test" }, smtp.Recipients);
        // The DATA is turned back into bytes as ASCII, the encoding the listener read it with.
        var message = MimeMessage.Load(new MemoryStream(Encoding.ASCII.GetBytes(Assert.Single(smtp.Messages))));
        Assert.Equal("Sync report", message.Subject);
        Assert.Equal("notice@melvoza.test", message.From.Mailboxes.Single().Address);
        Assert.Equal("<p>done</p>", message.HtmlBody);
        var attachment = Assert.IsAssignableFrom<MimePart>(Assert.Single(message.Attachments));
        Assert.Equal("报告.csv", attachment.FileName);
        using var content = new MemoryStream();
        attachment.Content.DecodeTo(content);
        Assert.Equal("a,b\r\n1,2", Encoding.UTF8.GetString(content.ToArray()));
    }

    [Fact]
    public void RefusedLoginThrowsAndSendsNothing()
    {
        using var smtp = new SmtpListener("notice@melvoza.test", "secret");

        Assert.Throws<AuthenticationException>(() => NewSender(smtp, "wrong").Send());
        Assert.Empty(smtp.Messages);
    }
}
