/*
 * Organization exception that takes its text from the caller; a null message makes Message fall
 * back to Exception's default text.
 */
using System;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 职位未找到
    /// </summary>
    [Serializable]
    public class PositionNotFoundException : OrganizationException
    {
        public PositionNotFoundException(string message)
        {
            OrganizaitionExceptionMessage = message;
        }
    }
}
