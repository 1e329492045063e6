/*
 * Exception for a duplicate user email. The constructors differ only in the
 * OrganizaitionExceptionMessage they set. The parameterless one uses a fixed text. The (string,
 * bool) one uses the name as the whole message when isName is true and wraps it in surrounding
 * text when it is false. The (string, int) one uses the name alone. When StringResouceProvider is
 * non-null, Message returns the fixed "ex_emailReapeat" resource in every case.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 邮箱重复
    /// </summary>
    [Serializable]
    public class EmailReapeatException : OrganizationException
    {
        public EmailReapeatException()
        {
            OrganizaitionExceptionMessage = "用户邮箱重复!";
        }

        public EmailReapeatException(string name, bool isName = false)
        {
            if (isName)
            {
                OrganizaitionExceptionMessage = name;
            }
            else
            {
                OrganizaitionExceptionMessage = "用户" + name + "的邮箱地址";
            }
        }

        public EmailReapeatException(string name, int i)
        {
            OrganizaitionExceptionMessage = name;

        }

        public EmailReapeatException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override string Message
        {
            get
            {
                if (StringResouceProvider != null)
                {
                    return StringResouceProvider.GetString("ex_emailReapeat");
                }
                return base.Message;
            }
        }
    }
}
