/*
 * Ties a MetadataObject value to an object id and a metadata type, and declares MetadataObject as
 * a known type.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    [KnownType(typeof(MetadataObject))]
    public class MetadataInfo
    {
        public string ObjectId { get; set; }

        public MetadataType Type { get; set; }

        public MetadataObject Value { get; set; }
    }
}
