/*
 * Describes a stored file body keyed by a string id and mapped to dms_fileEntityInfo, with its
 * area, whole-file and head MD5 hashes, storage location, size, reference count and saved space.
 * Columns that share an Index name form one composite index. For example, area_id, file_md5 and
 * finished together suit lookups of finished entries by area and hash. A derived class reuses
 * these properties for statistics but hides ReferencedCount with its own unmapped property.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// FileEntityId has no Generator attribute, so the caller assigns the string key before the
    /// entity is saved.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_fileEntityInfo")]
    public class DmsFileEntityInfoDataEntity
    {
        /// <summary>
        /// 记录ID
        ///</summary>
        [Id(0, Name = "FileEntityId", Column = "fileEntity_id", TypeType = typeof(string))]
        [Key(1)]
        public virtual string FileEntityId { get; set; }

        /// <summary>
        /// 文件区域ID
        ///</summary>
        [Property(Column = "area_id", Name = "AreaId", TypeType = typeof(int), Index = "ix__dms_fileentityinfo__areaid_filemd5_finished,ix__dms_fileentityinfo__areaid_headmd5_finished,ix__dms_fileentityinfo__areaid_filemd5_finished_createtime,ix__dms_fileentityinfo__areaid_finished_referencedcount")]
        public virtual int AreaId { get; set; }

        /// <summary>
        /// 文件MD5
        ///</summary>
        [Property(Column = "file_md5", TypeType = typeof(string), Index = "ix__dms_fileentityinfo__areaid_filemd5_finished,ix__dms_fileentityinfo__areaid_filemd5_finished_createtime")]
        public virtual string FileMD5 { get; set; }

        /// <summary>
        /// 是否查询完成
        ///</summary>
        [Property(Column = "finished", TypeType = typeof(Boolean), Index = "ix__dms_fileentityinfo__areaid_filemd5_finished,ix__dms_fileentityinfo__areaid_headmd5_finished,ix__dms_fileentityinfo__areaid_filemd5_finished_createtime,ix__dms_fileentityinfo__areaid_finished_referencedcount")]
        public virtual Boolean Finished { get; set; }

        /// <summary>
        /// 创建时间
        ///</summary>
        [Property(Column = "create_time", Name = "CreateTime", TypeType = typeof(DateTime), Index = "ix__dms_fileentityinfo__areaid_filemd5_finished_createtime,ix__dms_fileentityinfo__referencedcount_createtime")]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// HeadMD5 has its own composite index with area_id and finished, separate from the index
        /// on the whole-file MD5.
        /// </summary>
        [Property(Column = "head_md5", Name = "HeadMD5", TypeType = typeof(String), Index = "ix__dms_fileentityinfo__areaid_headmd5_finished")]
        public virtual string HeadMD5 { get; set; }

        [Property(Column = "storage_path", TypeType = typeof(String), Length = 2000)]
        public virtual string StoragePath { get; set; }

        [Property(Column = "storage_platform", TypeType = typeof(Int32))]
        public virtual Int32 StoragePlatform { get; set; }

        [Property(Column = "file_size", TypeType = typeof(Int64))]
        public virtual Int64 FileSize { get; set; }

        [Property(Column = "update_time", Name = "UpdateTime", TypeType = typeof(DateTime))]
        public virtual DateTime UpdateTime { get; set; }

        /// <summary>
        /// ReferencedCount belongs to three indexes: alone, with create_time, and with area_id and
        /// finished.
        /// </summary>
        [Property(Column = "referenced_count", TypeType = typeof(Int32), Index = "ix__dms_fileentityinfo__referencedcount,ix__dms_fileentityinfo__referencedcount_createtime,ix__dms_fileentityinfo__areaid_finished_referencedcount")]
        public virtual Int32 ReferencedCount { get; set; }

        [Property(Column = "save_space", Name = "SaveSpace", TypeType = typeof(Int64))]
        public virtual Int64 SaveSpace { get; set; }

        [Property(Column = "storage_id", TypeType = typeof(Int32))]
        public virtual Int32 StorageId { get; set; }
    }

    [Serializable]
    public class DmsFileEntityStatisticsDataEntity : DmsFileEntityInfoDataEntity
    {
        /// <summary>
        /// This new property hides the base ReferencedCount rather than overriding it, and it has
        /// no mapping attribute. Code that holds the object as the base type reads and writes the
        /// base value, while code that holds it as this type uses a separate value, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public new Int32 ReferencedCount { get; set; }
    }
}
