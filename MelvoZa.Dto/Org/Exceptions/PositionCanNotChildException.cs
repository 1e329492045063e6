/*
 * Organization exception with a fixed text about moving a position below its own subordinate.
 */
using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 职位不能移到其下级之下
    /// </summary>
    [Serializable]
    public class PositionCanNotChildException : OrganizationException
    {
        public PositionCanNotChildException()
        {
            OrganizaitionExceptionMessage = "职位不能移到其下级职位之下!";
        }
    }
}
