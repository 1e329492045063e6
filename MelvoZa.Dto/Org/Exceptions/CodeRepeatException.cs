/*
 * Organization exception whose fixed text 编码重复! comes back as Message through the base class's
 * override.
 */
using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 编码重复
    /// </summary>
    [Serializable]
    public class CodeRepeatException : OrganizationException
    {
        public CodeRepeatException()
        {
            OrganizaitionExceptionMessage = "编码重复!";
        }
    }
}
