/*
 * Exception signalling that Google Authenticator two-factor authentication has not been bound for
 * the account. The constructor sets a fixed fallback message, and the class exposes a settable Url
 * string. When StringResouceProvider is non-null, Message returns the "ex_ganotbind" resource
 * string. Otherwise it returns the base message.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// ga未绑定异常
    /// </summary>
    [Serializable]
    public class GoogleAuthenticatorNotBindExpcetion : OrganizationException
    {
        public GoogleAuthenticatorNotBindExpcetion()
        {
            OrganizaitionExceptionMessage = "请绑定Google Authenticator 双因子";
        }

        public GoogleAuthenticatorNotBindExpcetion(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public String Url { set; get; }
        public override string Message
        {
            get
            {
                if (StringResouceProvider != null)
                {
                    return StringResouceProvider.GetString("ex_ganotbind");
                }
                return base.Message;
            }
        }
    }
}
