/*
 * Exception raised when a user is already contained, and it keeps that user's name. GetObjectData
 * writes the name under the "_userName" key, and the serialization constructor reads it back under
 * the same key, so the name survives serialization. When StringResouceProvider is non-null,
 * Message formats the name into the "ex_ContainsUser" resource. Otherwise it falls back to the
 * base message.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org.Exceptions
{
    [Serializable]
    public class ContainsUserException : OrganizationException
    {
        private string _userName;

        public ContainsUserException(string userName)
        {
            OrganizaitionExceptionMessage = string.Format("已经包含了用户 {0}", userName);
            _userName = userName;
        }

        public ContainsUserException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _userName = info.GetString("_userName");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_userName", _userName);
        }

        public override string Message
        {
            get
            {
                if (StringResouceProvider != null)
                {
                    return string.Format(StringResouceProvider.GetString("ex_ContainsUser"), _userName);
                }
                return base.Message;
            }
        }
    }

}
