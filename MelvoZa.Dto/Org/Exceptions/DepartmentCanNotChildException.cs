/*
 * Organization exception with a fixed text about moving a department below its own subordinate,
 * returned as Message.
 */
using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 部门不能移到其下级之下
    /// </summary>
    [Serializable]
    public class DepartmentCanNotChildException : OrganizationException
    {
        public DepartmentCanNotChildException()
        {
            OrganizaitionExceptionMessage = "部门不能移到其下级部门之下!";
        }
    }
}
