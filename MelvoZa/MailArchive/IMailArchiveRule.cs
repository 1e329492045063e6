/*
 * A read-only archive rule that links a server id and a folder id and keeps its conditions as
 * text.
 */
namespace MelvoZa.MailArchive
{
    /// <summary>
    /// 邮件归档规则表
    /// </summary>
    public interface IMailArchiveRule
    {
        int RuleId { get; }

        int ServerId { get; }

        string RuleName { get; }

        int RuleFolderId { get; }

        string RuleConditionCfg { get; }
    }
}
