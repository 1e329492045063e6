/*
 * Organization exception for a missing department, with a fixed default text or one passed in.
 */
using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 部门未找到
    /// </summary>
    [Serializable]
    public class DepartmentNotFoundException : OrganizationException
    {
        public DepartmentNotFoundException()
        {
            OrganizaitionExceptionMessage = "部门未找到";
        }

        /// <summary>
        /// A null message makes Message fall back to Exception's default text.
        /// </summary>
        public DepartmentNotFoundException(string message)
        {
            OrganizaitionExceptionMessage = message;
        }
    }
}
