using System;

namespace MelvoZa.Email
{
    /// <summary>
    /// 邮箱
    /// </summary>
    [Serializable]
    public class Email
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="emailId">邮件Id</param>
        /// <param name="emailAddressFrom">邮件发送者地址</param>
        /// <param name="emailAddressTo">邮件接收者地址</param>
        /// <param name="emailAddressCc">邮件抄送者地址</param>
        /// <param name="emailAddressBcc">邮件暗抄者的地址</param>
        /// <param name="emailSubject">邮件标题</param>
        /// <param name="emailIsBobyHtml">邮件的内容是否HTML</param>
        /// <param name="emailBody">邮件正文</param>
        public Email(int emailId, string emailAddressFrom, string emailAddressTo, string emailAddressCc, string emailAddressBcc, string emailSubject, bool emailIsBobyHtml, string emailBody)
        {
            // Every property is get-only, so a message is fixed once constructed; null is stored
            // as given for any address or body.
            EmailId = emailId;
            EmailAddressFrom = emailAddressFrom;
            EmailAddressTo = emailAddressTo;
            EmailAddressCc = emailAddressCc;
            EmailAddressBcc = emailAddressBcc;
            EmailSubject = emailSubject;
            // True means EmailBody is sent as HTML; false means plain text.
            EmailIsBobyHtml = emailIsBobyHtml;
            EmailBody = emailBody;
        }


        /// <summary>
        /// 邮件Id
        /// </summary>
        public int EmailId { get; }

        /// <summary>
        /// 邮件发送者地址
        /// </summary>
        public string EmailAddressFrom { get; }

        /// <summary>
        /// 邮件接收者地址
        /// </summary>
        public string EmailAddressTo { get; }


        /// <summary>
        /// 邮件抄送者地址
        /// </summary>
        public string EmailAddressCc { get; }


        /// <summary>
        /// 邮件暗抄者的地址
        /// </summary>
        public string EmailAddressBcc { get; }


        /// <summary>
        /// 邮件标题
        /// </summary>
        public string EmailSubject { get; }


        /// <summary>
        /// 邮件的内容是否HTML
        /// </summary>
        public bool EmailIsBobyHtml { get; }


        /// <summary>
        /// 邮件正文
        /// </summary>
        public string EmailBody { get; }

    }
}
