/*
 * A read-only archive server with a type code and configuration text, plus the rules attached to
 * it.
 */
using System.Collections.Generic;

namespace MelvoZa.MailArchive
{
    /// <summary>
    /// 邮件归档服务器表
    /// </summary>
    public interface IMailArchiveServer
    {
        int ServerId { get; }

        string ServerName { get; }

        int ServerType { get; }

        string ServerConfig { get; }

        List<IMailArchiveRule> MailArchiveRuleList { get; }
    }
}
