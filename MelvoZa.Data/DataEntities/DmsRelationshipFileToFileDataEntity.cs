/*
 * Maps dms_relationshipfiletofile, a link between two files keyed by the pair FileId and
 * RelatedFileId, with a relation type column.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_relationshipfiletofile")]
    public class DmsRelationshipFileToFileDataEntity
    {
        /// <summary>
        /// CompositeId declares both key columns here, so the key comes from these KeyProperty
        /// entries rather than from separate Property mappings.
        /// </summary>
        [CompositeId(1), KeyProperty(2, Name="FileId", Column="file_id", TypeType=typeof(int), Length=10), KeyProperty(3, Name="RelatedFileId", Column="related_file_id", TypeType=typeof(int), Length=10)]
        public virtual int FileId { get; set; }

        [Column(Name="RelatedFileId")]
        public virtual int RelatedFileId { get; set; }

        [Property(Column="relation_type", TypeType=typeof(int), Length=10)]
        public virtual int RelationType { get; set; }

        /// <summary>
        /// Hashing and equality use the composite key.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(FileId, RelatedFileId);
        }

        public override bool Equals(object obj)
        {
            // NHibernate needs value equality on composite-key entities. The pairs (5, 9) and (9,
            // 5) are different links here, because order matters.
            return obj is DmsRelationshipFileToFileDataEntity other && FileId == other.FileId && RelatedFileId == other.RelatedFileId;
        }
    }
}
