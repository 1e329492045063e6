/*
 * Declares create, change and delete operations for mail archive rules, and lookups by rule id,
 * rule name or mail server id.
 */
namespace MelvoZa.Managers.MailArchive
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IMailArchiveRuleManager
    {
        int CreateMailArchiveRule(DmsMailArchiveRuleDataEntity entity);

        int ChangeMailArchiveRule(DmsMailArchiveRuleDataEntity entity);

        int DeleteMailArchiveRule(int mrId);

        /// <summary>
        /// Removes rules by the server key msId, the same key GetMailArchiveRuleByServerId uses;
        /// single-rule calls use mrId.
        /// </summary>
        int DeleteMailArchiveRuleByServerId(int msId);

        /// <summary> 获取指定邮件服务器的归档规则 </summary>
        int GetMailArchiveRuleByServerId(int msId, out List<DmsMailArchiveRuleDataEntity> entityList);

        int GetMailArchiveRuleById(int mrId, out DmsMailArchiveRuleDataEntity entity);

        int GetMailArchiveRuleByName(string ruleName, out DmsMailArchiveRuleDataEntity entity);
    }
}
