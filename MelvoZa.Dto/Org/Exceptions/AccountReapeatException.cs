/*
 * Exception for a duplicate user account. The constructors set OrganizaitionExceptionMessage
 * either to a fixed text or to a text built around the supplied value. When StringResouceProvider
 * is non-null, Message returns the fixed "ex_accountReapeat" resource instead, and the supplied
 * value is not part of that text.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 账号重复
    /// </summary>
    [Serializable]
    public class AccountReapeatException : OrganizationException
    {
        public AccountReapeatException()
        {
            OrganizaitionExceptionMessage = "用户账号重复!";
        }

        public AccountReapeatException(string val)
        {
            OrganizaitionExceptionMessage = "用户" + val + "的账号";
        }

        public AccountReapeatException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override string Message
        {
            get
            {
                if (StringResouceProvider != null)
                {
                    return StringResouceProvider.GetString("ex_accountReapeat");
                }
                return base.Message;
            }
        }
    }
}
