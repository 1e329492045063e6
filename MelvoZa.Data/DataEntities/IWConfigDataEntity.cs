/*
 * Maps iw_config, rows that pair a document type and a list of file extension names with a folder
 * given by id, name and path, plus the creation time, creator id and name, and an is_deleted flag.
 * Id comes from the database through the native generator and is set only once the entity is
 * saved.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// FileExtNames and FolderPath allow up to 2000 characters, FolderName up to 255 and
    /// CreatorName up to 200, as set by the Length values in the mapping, so longer values must be
    /// cut before saving.
    /// </summary>
    [Serializable]
    [Class(Table = "iw_config")]
    public class IWConfigDataEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [Id(0, Column = "id", Name = "Id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// docType
        /// </summary>
        [Property(Column = "doc_type", TypeType = typeof(int))]
        public virtual Int32 DocType { get; set; }

        /// <summary>
        /// FileExtNames
        /// </summary>
        [Property(Column = "file_extnames", Length = 2000, TypeType = typeof(string))]
        public virtual string FileExtNames { get; set; }

        /// <summary>
        /// folderId
        /// </summary>
        [Property(Column = "folder_id", TypeType = typeof(int))]
        public virtual Int32 FolderId { get; set; }

        /// <summary>
        /// folderName
        /// </summary>
        [Property(Column = "folder_name", Length = 255, TypeType = typeof(string))]
        public virtual string FolderName { get; set; }

        /// <summary>
        ///  folderPath
        /// </summary>
        [Property(Column = "folder_path", Length = 2000, TypeType = typeof(string))]
        public virtual string FolderPath { get; set; }

        /// <summary>
        /// created
        /// </summary>
        [Property(Column = "created", TypeType = typeof(DateTime))]
        public virtual DateTime Created { get; set; }

        /// <summary>
        /// creator_id
        /// </summary>
        [Property(Column = "creator_id", TypeType = typeof(int))]
        public virtual Int32 CreatorId { get; set; }

        /// <summary>
        /// creator_name
        /// </summary>
        [Property(Column = "creator_name", Length = 200, TypeType = typeof(string))]
        public virtual string CreatorName { get; set; }

        /// <summary>
        /// is_deleted
        /// </summary>
        [Property(Column = "is_deleted", TypeType = typeof(bool))]
        public virtual Boolean IsDeleted { get; set; }
    }
}
