using MelvoZa.Dto.Org;
using MelvoZa.Mail;
using MelvoZa.MailTemplate;
using MelvoZa.Share;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// Contract for outgoing document mail, system mail, templates and notifications. Most methods
    /// return an int status code.
    /// </summary>
    public interface IMailManagement : IBaseManagement
    {
        /// <summary>
        /// 外发邮件的附件上传请求
        /// </summary>
        /// <returns>The melvoza send mail file.</returns>
        /// <param name="token">Token.</param>
        /// <param name="mailMessage">外发文档邮件信息（含附件）</param>
        /// <param name="mailId">Mail identifier.</param>
        /// <param name="mailCode">Mail code.</param>
        int SendFileMail(string token, SendFileMailMessage mailMessage, out int mailId,out string mailCode);

        /// <summary>
        /// 修改外发邮件的发送状态
        /// </summary>
        /// <returns>The send file mail state.</returns>
        /// <param name="mailId">Mail identifier.</param>
        /// <param name="state">State.</param>
        int ChangeSendFileMailState(string token, int mailId, SendMailState state,string description);

        /// <summary>
        /// 获取外发邮箱附件列表
        /// </summary>
        /// <returns>The send file attachment list.</returns>
        /// <param name="token">Token.</param>
        /// <param name="mailCode">Mail code.</param>
        /// <param name="attachmentList">Attachment list.</param>
        int GetSendFileAttachmentList(string token, string mailCode, out List<SendFileAttachment> attachmentList);

        /// <summary>
        /// 系统发邮件
        /// </summary>
        /// <returns>The send email.</returns>
        /// <param name="em">Em.</param>
        int SystemSendEmail(MelvoZa.Email.Email em);

        /// <summary>
        /// 系统发邮件
        /// </summary>
        /// <returns>The send mail message.</returns>
        /// <param name="strRecipientsAddress">邮件接收人地址</param>
        /// <param name="strSubject">邮件标题</param>
        /// <param name="emailAddressCc">邮件抄送人地址</param>
        /// <param name="emailAddressBcc">邮件暗送人地址</param>
        /// <param name="mailContent">邮件正文内容</param>
        int SendSysMailMessage(string strRecipientsAddress, string strSubject, string emailAddressCc, string emailAddressBcc, bool isBodyHtml, string mailContent);

        /// <summary>
        /// 系统发邮件和附件
        /// </summary>
        /// <returns>The send mail message.</returns>
        /// <param name="strRecipientsAddress">邮件接收人地址</param>
        /// <param name="strSubject">邮件标题</param>
        /// <param name="emailAddressCc">邮件抄送人地址</param>
        /// <param name="attachFileIds">邮件附件文件ID</param>
        /// <param name="mailContent">邮件正文内容</param>
        int SendSysMailMessageAndAttach(string strRecipientsAddress, string strSubject, string emailAddressCc, string attachFileIds, bool isBodyHtml, string mailContent);

        #region 模板相关接口
        /// <summary>
        /// 获取模板列表
        /// </summary>
        /// <returns>The folder templates.</returns>
        /// <param name="token">Token.</param>
        /// <param name="folderId">Folder identifier.</param>
        /// <param name="category">Category.</param>
        /// <param name="folderMailTemplateList">Folder mail template list.</param>
        int GetFolderTemplates(string token, int folderId, string category, out List<IEDoc2FolderMailTemplate> folderMailTemplateList);
        /// <returns>The template.</returns>
        /// <param name="token">Token.</param>
        /// <param name="folderId">Folder identifier.</param>
        /// <param name="category">Category.</param>
        /// <param name="name">Name.</param>
        /// <param name="lngCode">Lng code.</param>
        /// <param name="template">Template.</param>
        int GetTemplate(string token, int folderId, string category, string name, string lngCode, out IEDoc2FolderMailTemplate template);
        /// <returns>The template.</returns>
        /// <param name="folderId">Folder identifier.</param>
        /// <param name="category">Category.</param>
        /// <param name="name">Name.</param>
        /// <param name="lngCode">Lng code.</param>
        /// <param name="template">Template.</param>
        int GetTemplate(int folderId, string category, string name, string lngCode, out IEDoc2FolderMailTemplate template);
        /// <summary>
        /// 修改模板，需要token、folderId、category、name获取模板Id
        /// </summary>
        /// <returns>The template.</returns>
        /// <param name="token">Token.</param>
        /// <param name="folderId">Folder identifier.</param>
        /// <param name="category">Category.</param>
        /// <param name="name">Name.</param>
        /// <param name="content">Content.</param>
        /// <param name="lngCode">Lng code.</param>
        int ChangeTemplate(string token, int folderId, string category, string name, string lngCode, string content, string title);
        /// <summary>
        /// 创建模板
        /// </summary>
        /// <returns>The template.</returns>
        /// <param name="token">Token.</param>
        /// <param name="folderId">Folder identifier.</param>
        /// <param name="category">Category.</param>
        /// <param name="name">Name.</param>
        /// <param name="lngCode">Lng code.</param>
        /// <param name="content">Content.</param>
        int CreateTemplate(string token, int folderId, string category, string name, string lngCode, string content, string title);
        /// <summary>
        /// 删除模板，需要token、folderId、category、name获取模板Id
        /// </summary>
        /// <returns>The template.</returns>
        /// <param name="folderId">Folder identifier.</param>
        /// <param name="category">Category.</param>
        /// <param name="name">Name.</param>
        /// <param name="lngCode">Lng code.</param>
        int DeleteTemplate(int folderId, string category, string name, string lngCode);
        #endregion

        #region 邮件通知带链接相关接口
        /// <summary>
        /// 获取邮件通知带链接内容
        /// </summary>
        /// <returns>The file email info by code.</returns>
        /// <param name="token">Token.</param>
        /// <param name="code">Code.</param>
        /// <param name="mailMessage">Mail message.</param>
        int GetFileEmailInfoByCode(string token, string code, out SendFileMailMessage mailMessage);
        #endregion

        /// <summary>
        /// 发送外链邮件
        /// </summary>
        /// <returns>The link mail.</returns>
        /// <param name="token">Token.</param>
        /// <param name="emails">Emails.</param>
        /// <param name="msg">Message.</param>
        /// <param name="url">URL.</param>
        int SendLinkMail(string token, string emails, string msg, string url, System.DateTime startTime, System.DateTime endTime, string enablePwd, string password, int perms, System.Collections.Generic.List<PriroRo2ShareDoc> docList);
        /// <summary>
        /// 发送外链邮件
        /// </summary>
        int SendShareMail(PriroRo2Share share);
        /// <summary>
        /// Overload that also passes the caller's token.
        /// </summary>
        int SendShareMail(PriroRo2Share share, string token);
        /// <summary>
        /// id and type identify the target. userInfo is a string.
        /// </summary>
        int SendInnerLinkMail(string token, int id, int type, string userInfo, string msg);

        /// <summary>
        /// 发送密码到期通知
        /// </summary>
        /// <param name="userInfos">需要通知的用户Id</param>
        /// <param name="nodifyDays">到期前几天通知</param>
        int SendPasswordExpiredMail(List<UserInfo> userInfos, int nodifyDays);

        /// <summary>
        /// 发送病毒文件通知
        /// </summary>
        int SendAntivirusFileMail(UserInfo userInfo, List<(string fileName, string[] vers, string msg)> fileInfos);

        /// <summary>
        /// 用户自定义发送邮件
        /// </summary>
        int UserDefinedSendEmail(string emailTemplete, string emailTo, string emailTitle, string emailContent);

        /// <summary>
        /// 用户自定义发送邮件
        /// </summary>
        int UserDefinedSendEmail(string category, string emailTemplete, string emailTo, string emailTitle, string emailContent);

        /// <summary>
        /// 取得模板
        /// </summary>
        List<ITemplateInfo> GetSendEMailTemplate(string category);
        /// <summary>
        /// Deletes the templates for every folder id in the list.
        /// </summary>
        int BulkDeleteTemplate(List<int> folderIds);
    }
}
