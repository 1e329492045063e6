using System.Runtime.Serialization;

namespace MelvoZa.Document
{
    /// <summary>
    /// 批注图形
    /// </summary>
    [DataContract]
    public class AnnotationShape
    {
    }
}
