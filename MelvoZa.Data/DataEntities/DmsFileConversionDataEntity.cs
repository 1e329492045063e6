/*
 * Maps one row of the dms_fileConversion table to an NHibernate entity identified by the
 * three-part key InstanceId, FileVerId and SystemType, all declared together on InstanceId. The
 * other properties hold the conversion's state, timing and output locations. The region near the
 * end adds the key, name and length of the converted, PDF, thumbnail and middle image outputs,
 * plus machine, lock and expiry fields. Equals and GetHashCode read only the three key parts, so
 * changing a key part changes the hash of an instance already placed in a set or dictionary. Every
 * property is virtual so NHibernate can build proxy subclasses over it.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_fileConversion")]
    public class DmsFileConversionDataEntity
    {
        /// <summary>
        /// The CompositeId lists one KeyProperty per key column. Only InstanceId carries them, but
        /// the entries for FileVerId and SystemType name those properties, so NHibernate reads and
        /// writes both as part of the same key.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(Int32))]
        [KeyProperty(3, Name = "FileVerId", Column = "file_verId", TypeType = typeof(Int32))]
        [KeyProperty(3, Name = "SystemType", Column = "SystemType", TypeType = typeof(Int32))]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// Only a Column attribute sits here, with no Property. The value travels through the
        /// file_verId entry of the composite key above.
        /// </summary>
        [Column(Name = "FileVerId")]
        public virtual int FileVerId { get; set; }

        [Property(Column = "file_extName", TypeType = typeof(String), Length = 32)]
        public virtual String FileExtName { get; set; }

        /// <summary>
        /// NotNull makes schema export create conv_dir_id as NOT NULL. Because the property is an
        /// int, an unset value is saved as 0, not null.
        /// </summary>
        [Property(Column = "conv_dir_id", TypeType = typeof(Int32), NotNull = true)]
        public virtual int ConvDirId { get; set; }

        /// <summary>
        /// conv_state is listed in two indexes: index_regionid_state_time, which it shares with
        /// region_Id and conv_time, and index_dms_fileconversion_convstate.
        /// </summary>
        [Property(Column = "conv_state", TypeType = typeof(Int32), NotNull = true, Index = "index_regionid_state_time,index_dms_fileconversion_convstate")]
        public virtual int ConvState { get; set; }

        [Property(Column = "conv_type", TypeType = typeof(String), Length = 50, Index = "index_dms_fileconversion_convtype")]
        public virtual String ConvType { get; set; }

        [Property(Column = "conv_IP", TypeType = typeof(String), Length = 1000)]
        public virtual String ConvIP { get; set; }

        [Property(Column = "conv_preview", TypeType = typeof(String), Length = 300)]
        public virtual String ConvPreview { get; set; }

        [Property(Column = "conv_thumbnail", TypeType = typeof(String), Length = 300)]
        public virtual String ConvThumbnail { get; set; }

        /// <summary>
        /// ConvTime is a plain DateTime, so a new instance holds DateTime.MinValue until it is
        /// assigned.
        /// </summary>
        [Property(Column = "conv_time", TypeType = typeof(DateTime), Index = "index_regionid_state_time")]
        public virtual DateTime ConvTime { get; set; }

        [Property(Column = "file_path", TypeType = typeof(String), Length = 2000)]
        public virtual String FilePath { get; set; }

        [Property(Column = "conv_error", TypeType = typeof(String), Length = 8000)]
        public virtual String ConvError { get; set; }

        [Property(Column = "region_Id", TypeType = typeof(Int32), Index = "index_regionid_state_time")]
        public virtual int RegionId { get; set; }

        [Property(Column = "mutilCore", TypeType = typeof(Int32), Index = "")]
        public virtual int MutilCore { get; set; }

        /// <summary>
        /// Int64 keeps lengths above int.MaxValue, about 2 GB, representable.
        /// </summary>
        [Property(Column = "conv_fileLength", TypeType = typeof(Int64))]
        public virtual Int64 ConvFileLength { get; set; }

        [Property(Column = "FileId", TypeType = typeof(Int32))]
        public virtual int FileId { get; set; }

        [Property(Column = "IsUseStorage", TypeType = typeof(Int32))]
        public virtual int IsUseStorage { get; set; }

        [Property(Column = "HaveChild", TypeType = typeof(Int32))]
        public virtual int HaveChild { get; set; }

        [Property(Column = "IsPaging", TypeType = typeof(Int32))]
        public virtual int IsPaging { get; set; }
        [Property(Column = "PageCount", TypeType = typeof(Int32))]
        public virtual int PageCount { get; set; }
        #region 分布式转换

        /// <summary>
        /// Each output in this region has three fields: a key of up to 50 characters, an Int64
        /// length, and a name of up to 255 characters.
        /// </summary>
        [Property(Column = "ConversionFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String ConversionFileKey { get; set; }

        [Property(Column = "ConversionFileLength", TypeType = typeof(Int64))]
        public virtual Int64 ConversionFileLength { get; set; }

        [Property(Column = "ConversionFileName", TypeType = typeof(String), Length = 255)]
        public virtual String ConversionFileName { get; set; }

        [Property(Column = "PdfFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String PdfFileKey { get; set; }

        [Property(Column = "PdfFileLength", TypeType = typeof(Int64))]
        public virtual Int64 PdfFileLength { get; set; }

        [Property(Column = "PdfFileName", TypeType = typeof(String), Length = 255)]
        public virtual String PdfFileName { get; set; }

        [Property(Column = "ThumbnailFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String ThumbnailFileKey { get; set; }

        [Property(Column = "ThumbnailFileLength", TypeType = typeof(Int64))]
        public virtual Int64 ThumbnailFileLength { get; set; }

        [Property(Column = "ThumbnailFileName", TypeType = typeof(String), Length = 255)]
        public virtual String ThumbnailFileName { get; set; }

        [Property(Column = "ImageSize", TypeType = typeof(String), Length = 50)]
        public virtual String ImageSize { get; set; }

        [Property(Column = "MiddleImageFileKey", TypeType = typeof(String), Length = 50)]
        public virtual String MiddleImageFileKey { get; set; }

        [Property(Column = "MiddleImageFileLength", TypeType = typeof(Int64))]
        public virtual Int64 MiddleImageFileLength { get; set; }

        [Property(Column = "MiddleImageFileName", TypeType = typeof(String), Length = 255)]
        public virtual String MiddleImageFileName { get; set; }

        [Property(Column = "MiddleImageSize", TypeType = typeof(String), Length = 50)]
        public virtual String MiddleImageSize { get; set; }

        [Property(Column = "MachineKey", TypeType = typeof(String), Length = 50)]
        public virtual String MachineKey { get; set; }

        [Column(Name = "SystemType")]
        public virtual int SystemType { get; set; }

        /// <summary>
        /// StartTime, EndTime and ExpireTime are DateTime?, so a null column loads as null, unlike
        /// ConvTime.
        /// </summary>
        [Property(Column = "StartTime", TypeType = typeof(DateTime))]
        public virtual DateTime? StartTime { get; set; }

        [Property(Column = "EndTime", TypeType = typeof(DateTime))]
        public virtual DateTime? EndTime { get; set; }

        [Property(Column = "VersionLock", TypeType = typeof(String), Length = 50)]
        public virtual String VersionLock { get; set; }

        [Property(Column = "ExpireTime ", TypeType = typeof(DateTime))]
        public virtual DateTime? ExpireTime { get; set; }
        #endregion

        /// <summary>
        /// 重试次数
        /// </summary>
        [Property(Column = "RetryCount", TypeType = typeof(int))]
        [Column(Name = "RetryCount", Default = "0", NotNull = true)]
        public virtual int RetryCount { get; set; }

        /// <summary>
        /// Equals and GetHashCode use the composite key, as NHibernate expects of composite-key
        /// entities, so two instances with the same key compare equal.
        /// </summary>
        public override int GetHashCode()
        {
            // Combines the same three parts that Equals compares, so equal instances always hash
            // alike. HashCode.Combine is seeded per process, so these hashes must not be stored or
            // compared across runs.
            return HashCode.Combine(InstanceId, FileVerId, SystemType);
        }

        public override bool Equals(object obj)
        {
            // The type pattern returns false for null or any unrelated type, but accepts a derived
            // instance such as an NHibernate proxy with the same key. Two new instances whose key
            // parts are all still 0 also compare equal.
            return obj is DmsFileConversionDataEntity other && InstanceId == other.InstanceId && FileVerId == other.FileVerId && SystemType == other.SystemType;
        }
    }
}
