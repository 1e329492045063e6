using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org.Exceptions
{
    /// <summary>
    /// 组织机构异常的基类; Message is OrganizaitionExceptionMessage when one is set.
    /// Subclasses return the localized text instead when StringResouceProvider is set.
    /// </summary>
    [Serializable]
    public class OrganizationException : Exception
    {
        public OrganizationException()
        {
        }

        public OrganizationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public string OrganizaitionExceptionMessage { get; set; }

        public IStringResouceProvider StringResouceProvider { get; set; }

        public override string Message
        {
            get { return OrganizaitionExceptionMessage ?? base.Message; }
        }
    }
}
