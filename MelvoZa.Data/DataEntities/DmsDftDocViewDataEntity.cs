/*
 * Maps dms_dftdocview with a two-part composite key of entry id and entry type, plus the view id
 * stored for that pair. Equals and GetHashCode are overridden to work on that key.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_dftdocview")]
    public class DmsDftDocViewDataEntity
    {
        /// <summary>
        /// 实体Id
        /// </summary>
        [Description("实体id")]
        [CompositeId(1)]
        [KeyProperty(2, Name = "EntryId", Column = "entry_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "EntryType", Column = "entry_type", TypeType = typeof(int))]
        public virtual int EntryId { get; set; }

        /// <summary>
        /// 实体类型
        /// </summary>
		[Description("实体类型")]
        [Column(Name = "EntryType")]
        public virtual int EntryType { get; set; }

        /// <summary>
        /// 视图Id
        /// </summary>
		[Description("视图id")]
        [Property(Column = "view_id", TypeType = typeof(int))]
        public virtual int ViewId { get; set; }

        /// <summary>
        /// Hashing and equality use the key values, as NHibernate expects of a composite-id class.
        /// </summary>
        public override int GetHashCode()
        {
            // HashCode.Combine is seeded per process, so the result differs between runs and must
            // not be stored or compared across processes.
            return HashCode.Combine(EntryId, EntryType);
        }

        public override bool Equals(object obj)
        {
            // ViewId is left out of the comparison, so two instances for entry 5 of type 1 are
            // equal even if one holds view 3 and the other view 4. A null argument fails the type
            // test and returns false.
            return obj is DmsDftDocViewDataEntity other && EntryId == other.EntryId && EntryType == other.EntryType;
        }

    }
}
