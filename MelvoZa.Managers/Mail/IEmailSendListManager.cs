namespace MelvoZa.Managers.Mail
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    /// <summary> 屏蔽外发的的邮件操作 </summary>
    public interface IEmailSendListManager
    {
        /// <summary>
        /// 添加邮到邮件屏蔽表
        /// </summary>
        int AddEmailToList(DmsEmailSendListDataEntity emailSendEntity, out int emailId);

        /// <summary>
        /// 删除已发送邮件
        /// </summary>
        int DeleteEmailFormList(int emailId);

        /// <summary>
        /// 获取邮件列表
        /// </summary>
        int GetAllEmailFormList(out List<DmsEmailSendListDataEntity> emailSendEntryList);
    }
}
