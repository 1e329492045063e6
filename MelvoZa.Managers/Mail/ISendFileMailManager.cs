/*
 * Declares how file mails are sent and tracked: sending yields a numeric id and a string code, the
 * id is used to change the send state, and the code looks up attachments and the stored mail
 * entity.
 */
namespace MelvoZa.Managers.Mail
{
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Mail;
    using System.Collections.Generic;

    public interface ISendFileMailManager
    {
        /// <summary>
        /// 发送文档邮件
        /// </summary>
        int SendFileMail(SendFileMailMessage mailMessage, out int mailId, out string mailCode);

        int ChangeSendFileMailState(int mailId, SendMailState state, string description);

        int GetSendFileAttachmentList(string mailCode, out List<SendFileAttachment> attachmentList);

        int GetFileEmailInfoByCode(string code, out DmsFileMailDataEntity entity);
    }
}
