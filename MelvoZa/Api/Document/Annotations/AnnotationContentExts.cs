/*
 * Data contract for an annotation's contents, serialized under the lower-camel names given in each
 * DataMember attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MelvoZa.Api.Document.Annotations
{
    /// <summary>
    /// Because DataContract is present, DataContractSerializer writes only the four DataMember
    /// properties; Metadatas is typed object, so its shape is left open.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnnotationContentExts
    {
        [DataMember(Name = "annotationDesc")]
        public string AnnotationDesc { get; set; }
        [DataMember(Name = "captures")]
        public string Captures { get; set; }
        // 签章类型信息
        [DataMember(Name = "processors")]
        public List<Processor> Processors { get; set; }

        //摘要算法类型：adlerChecksum，Sha1，Sha256，Sha384，Sha512
        [DataMember(Name = "metadatas")]
        public object Metadatas { get; set; }
    }
}
