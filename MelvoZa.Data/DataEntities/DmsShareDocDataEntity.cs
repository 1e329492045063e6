/*
 * Maps dms_sharedoc, with one row per item in a share, keyed by share id, entry type and entry id
 * together. Each row also holds the entry's folder id and name.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_sharedoc")]
    public class DmsShareDocDataEntity
    {
        /// <summary>
        /// The three KeyProperty entries, ordered 2 to 4 under CompositeId, form the key. An item
        /// can appear in many shares, but only once per share for a given entry type.
        /// </summary>
        [CompositeId(1), KeyProperty(2, Name="ShareId", Column="share_id", TypeType=typeof(int)), KeyProperty(3, Name="EntryType", Column="entry_type", TypeType=typeof(int)), KeyProperty(4, Name="EntryId", Column="entry_id", TypeType=typeof(int))]
        public virtual int ShareId { get; set; }

        [Column(Name="EntryType")]
        public virtual int EntryType { get; set; }

        [Column(Name="EntryId")]
        public virtual int EntryId { get; set; }

        [Property(Column="folder_id", TypeType=typeof(int), Length=10)]
        public virtual int FolderId { get; set; }

        [Property(Column="entry_name", TypeType=typeof(string), Length=0xff)]
        public virtual string EntryName { get; set; }

        /// <summary>
        /// Hashing and equality use the three-part key.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(ShareId, EntryType, EntryId);
        }

        public override bool Equals(object obj)
        {
            // NHibernate relies on this value equality to match composite keys. Entries with equal
            // ids but different types stay distinct.
            return obj is DmsShareDocDataEntity other && ShareId == other.ShareId && EntryType == other.EntryType && EntryId == other.EntryId;
        }
    }
}
