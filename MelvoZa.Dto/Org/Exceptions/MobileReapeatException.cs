using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 手机号码重复
    /// </summary>
    [Serializable]
    public class MobileReapeatException : OrganizationException
    {
        /// <summary>
        /// With isName true, name becomes the whole message, as in EmailReapeatException.
        /// </summary>
        public MobileReapeatException(string name, bool isName = false)
        {
            OrganizaitionExceptionMessage = isName ? name : "用户" + name + "的手机号码";
        }
    }
}
