/*
 * Maps dms_relationshipfiletofolder, which links a file to a folder under a composite key of both
 * ids, with equality built from that key.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_relationshipfiletofolder")]
    public class DmsRelationshipFileToFolderDataEntity
    {
        [CompositeId(1), KeyProperty(2, Name="FileId", Column="file_id", TypeType=typeof(int), Length=10), KeyProperty(3, Name="RelatedFolderId", Column="related_folder_id", TypeType=typeof(int), Length=10)]
        public virtual int FileId { get; set; }

        /// <summary>
        /// This is nullable, so a link without a folder can be held; Equals treats two null folder
        /// ids as matching when the FileId is the same.
        /// </summary>
        [Column(Name="RelatedFolderId")]
        public virtual int? RelatedFolderId { get; set; }

        public override int GetHashCode()
        {
            return HashCode.Combine(FileId, RelatedFolderId);
        }

        public override bool Equals(object obj)
        {
            return obj is DmsRelationshipFileToFolderDataEntity other && FileId == other.FileId && RelatedFolderId == other.RelatedFolderId;
        }
    }
}
