/*
 * Exception for a login attempt made while the account is locked. The parameterless constructor
 * sets a fixed fallback text, and the minutes constructor stores the lock length instead. When
 * StringResouceProvider is non-null, Message formats the stored minutes into the
 * "ex_TryLoginAccountLoack" resource string. Otherwise Message returns the base message.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org.Exceptions
{    
    /// <summary>
    /// 登陆锁定期间异常
    /// </summary>
    [Serializable]
    public class AccountLockedTimerException : OrganizationException
    {
        public AccountLockedTimerException()
        {
            OrganizaitionExceptionMessage = "账号已经被锁定";
        }

        public AccountLockedTimerException(int minutes)
        {
            this.minutes = minutes;
        }

        public AccountLockedTimerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        private int minutes;
        public override string Message
        {
            get
            {
                if (StringResouceProvider != null)
                {
                    return String.Format(StringResouceProvider.GetString("ex_TryLoginAccountLoack"), minutes);
                }
                return base.Message;
            }
        }
    }
}
