/*
 * Declares the contract for mail archive servers and their archive rules, with each call taking a
 * token. Servers are looked up by id or name, and rules are listed per server. Both save calls
 * return the stored id through an out parameter.
 */
using System.Collections.Generic;
using MelvoZa.MailArchive;

namespace MelvoZa.Services
{
    public interface IMailArchiveManagement:IBaseManagement
    {

        /// <summary>
        /// 保存邮件归档服务器
        /// </summary>
        int SaveMailArchiveServer(string token,int serverId,string serverName,int serverType,string serverConfig,string mails, out int resultServerId);

        /// <summary>
        /// 获取全部邮件归档服务器
        /// </summary>
        int GetAllMailArchiveServer(string token,out List<IMailArchiveServer> MailArchiveServerList);

        /// <summary>
        /// 根据Id获取邮件服务器
        /// </summary>
        int GetMailArchvieServerById(string token,int serverId, out IMailArchiveServer mailArchiveServer);

        /// <summary>
        /// 根据名称获取邮件服务器
        /// </summary>
        int GetMailArchvieServerByName(string token,string serverName,out IMailArchiveServer mailArchiveServer);
        
        /// <summary>
        /// 删除邮件归档服务器
        /// </summary>
        int DeleteMailArchiveServer(string token,int serverId);

        /// <summary>
        /// 获取归档规则列表
        /// </summary>
        int GetMailArchiveRuleByServerId(string token,int serverId,out List<IMailArchiveRule> mailArchiveRuleList);

        /// <summary>
        /// 删除归档器规则
        /// </summary>
        int DeleteMailArchiveRule(string token, int ruleId);

        /// <summary>
        /// Saves a rule under serverId, naming a target folder through folerId and its conditions
        /// through conditionConfig.
        /// </summary>
        int SaveMailArchiveRule(string token,int serverId,int ruleId,string ruleName,int folerId,string conditionConfig,out int resultRuleId);
    }
}
