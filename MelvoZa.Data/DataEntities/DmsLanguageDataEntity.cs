/*
 * Maps the dms_language table: one language name of up to 100 characters per pair of instance id
 * and LangCode, the pair being the composite key that Equals and GetHashCode compare.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_language")]
    public class DmsLanguageDataEntity
    {
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(2, Name = "LangCode", Column = "lang_code", TypeType = typeof(string))]
        public virtual int InstanceId { get; set; }

        [Column(Name = "lang_code", Length = 50)]
        public virtual string LangCode { get; set; }

        [Property(Column = "lang_name", TypeType = typeof(string), Length = 100)]
        public virtual string LangName { get; set; }
        public override int GetHashCode() => HashCode.Combine(InstanceId, LangCode);
        /// <summary>
        /// Two entities with the same InstanceId and a null LangCode are equal, since == treats two
        /// null strings as equal.
        /// </summary>
        public override bool Equals(object obj) => obj is DmsLanguageDataEntity other && InstanceId == other.InstanceId && LangCode == other.LangCode;
    }

}
