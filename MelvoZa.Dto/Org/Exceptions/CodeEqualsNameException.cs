using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 编码重复 (duplicate department or position code)
    /// </summary>
    [Serializable]
    public class CodeEqualsNameException : OrganizationException
    {
        public CodeEqualsNameException()
        {
            OrganizaitionExceptionMessage = "编码已存在!";
        }
    }
}
