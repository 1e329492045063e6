/*
 * Serve accepts one connection and answers it line by line, keeping each RCPT TO address in
 * Recipients and each DATA body in Messages. The constructor starts the listener and Serve,
 * WaitForSession blocks until that single session ends, and Dispose stops the listener.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace MelvoZa.Tests.Mail;

/// <summary>
/// Test helper: a one-session SMTP server on 127.0.0.1 that offers AUTH PLAIN, accepts one
/// user name and password, and keeps the DATA of each message that arrives.
/// </summary>
sealed class SmtpListener : IDisposable
{
    /// <summary>
    /// Port 0 lets the system choose a free port, which Port reads back after Start.
    /// </summary>
    readonly TcpListener _listener = new(IPAddress.Loopback, 0);
    readonly string _user, _password;
    readonly Task _session;

    public SmtpListener(string user, string password)
    {
        _user = user;
        _password = password;
        _listener.Start();
        _session = Task.Run(Serve);
    }

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
    public List<string> Messages { get; } = new();
    public List<string> Recipients { get; } = new();

    public void WaitForSession() => _session.Wait(TimeSpan.FromSeconds(30));

    async Task Serve()
    {
        using var client = await _listener.AcceptTcpClientAsync();
        using var stream = client.GetStream();
        var reader = new StreamReader(stream, Encoding.ASCII);
        var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
        await writer.WriteLineAsync("220 localhost ESMTP");
        string line;
        while ((line = await reader.ReadLineAsync()) != null)
        {
            var command = line.ToUpperInvariant();
            if (command.StartsWith("EHLO"))
            {
                await writer.WriteLineAsync("250-localhost");
                await writer.WriteLineAsync("250 AUTH PLAIN");
            }
            else if (command.StartsWith("AUTH PLAIN"))
            {
                // Eleven is the length of "AUTH PLAIN ", so a response sent on the same line is
                // taken from there; otherwise the 334 prompt asks for it on the next line.
                var initial = line.Length > 11 ? line.Substring(11).Trim() : null;
                if (string.IsNullOrEmpty(initial))
                {
                    await writer.WriteLineAsync("334 ");
                    initial = await reader.ReadLineAsync();
                }
                // A decoded PLAIN response is authorization id, NUL, user name, NUL, password, so
                // parts[1] and parts[2] are compared with the expected user name and password.
                var parts = Encoding.UTF8.GetString(Convert.FromBase64String(initial)).Split('\0');
                await writer.WriteLineAsync(parts[1] == _user && parts[2] == _password
                    ? "235 Authentication successful" : "535 Authentication credentials invalid");
            }
            else if (command.StartsWith("RCPT TO:"))
            {
                Recipients.Add(line.Substring(8).Trim(' ', '<', '>'));
                await writer.WriteLineAsync("250 OK");
            }
            else if (command.StartsWith("DATA"))
            {
                await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                var data = new StringBuilder();
                // Reads until a line holding only a dot ends the data. A line starting with two
                // dots had one dot added by the client, so that dot is removed again.
                while ((line = await reader.ReadLineAsync()) != null && line != ".")
                {
                    data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                }
                Messages.Add(data.ToString());
                await writer.WriteLineAsync("250 OK");
            }
            else if (command.StartsWith("QUIT"))
            {
                await writer.WriteLineAsync("221 Bye");
                break;
            }
            else
            {
                // Any other command, such as MAIL FROM, is simply accepted.
                await writer.WriteLineAsync("250 OK");
            }
        }
    }

    public void Dispose() => _listener.Stop();
}
