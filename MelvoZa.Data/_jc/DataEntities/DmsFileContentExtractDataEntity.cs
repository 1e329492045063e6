/*
 * NHibernate attribute-mapped entity for one row of table dms_filecontentextraction, which records
 * a content-extraction task for a file version together with its status, expiry, retry count and
 * extraction state. Several properties share the named indexes ix_filecontent_readlist,
 * ix_filecontent_status, ix_filecontent_reset and ix_filecontent_fileverid, and every property is
 * virtual so NHibernate can proxy the class.
 */
using System.ComponentModel;
using NHibernate.Mapping.Attributes;
using System;


namespace MelvoZa.Data._jc.DataEntities
{
    /// <summary>
    /// The class is Serializable as well as mapped, so instances can be binary-serialized in
    /// addition to being loaded by NHibernate.
    /// </summary>
    [Class(Table = "dms_filecontentextraction")]
    [Serializable]
    public class DmsFileContentExtractDataEntity
    {
        /// <summary>
        /// The key uses NHibernate's "native" generator, which picks identity, sequence or hilo
        /// from the dialect; the sequence_name parameter only matters when the dialect uses
        /// sequences.
        /// </summary>
        [Id(0, Column = "use_id", Name = "ID", TypeType = typeof(int))]
        [Key(1),Generator(2,Class= "native")]
        [Param(3,Name ="sequence_name",Content= "S_dms_filecontentextraction")]
        public virtual int ID { get; set; }

        /// <summary>
        /// RegionId, TaskType, TaskStatus and FileVerId all name ix_filecontent_readlist, so they
        /// are grouped into that one index.
        /// </summary>
        [Property(Column = "file_regionId", TypeType = typeof(int),Index ="ix_filecontent_readlist")]
        public virtual int RegionId { get; set; }

        /// <summary>
        /// TaskType is stored as a plain int; the mapping puts no range on it.
        /// </summary>
        [Property(Column = "task_type", TypeType = typeof(int), Index = "ix_filecontent_readlist")]
        public virtual int TaskType { get; set; }

        /// <summary>
        /// DefaultValue from System.ComponentModel is only metadata and sets nothing, so the value
        /// starts at 0 through the int default, not through the attribute.
        /// </summary>
        [Property(Column = "task_status", TypeType = typeof(int), Index = "ix_filecontent_readlist,ix_filecontent_status,ix_filecontent_reset")]
        [DefaultValue(0)]
        public virtual int TaskStatus { get; set; }

        /// <summary>
        /// 文件版本号
        /// </summary>
        [Property(Column = "file_verid", TypeType = typeof(int), Index = "ix_filecontent_fileverid,ix_filecontent_readlist")]
        public virtual int FileVerId { get; set; }

        /// <summary>
        /// FileId has no index of its own, unlike FileVerId.
        /// </summary>
        [Property(Column = "file_id", TypeType = typeof(int))]
        public virtual int FileId { get; set; }

        /// <summary>
        /// ExtName is capped at 50 characters in the mapping.
        /// </summary>
        [Property(Column = "file_extname", TypeType = typeof(string), Length = 50)]
        public virtual string ExtName { get; set; }

        /// <summary>
        /// 见_jc.DataEntities.AddShareToMeTypes
        /// </summary>
        [Property(Column = "file_opttype", TypeType = typeof(int))]
        public virtual int OptType { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Property(Column = "file_createoperator", TypeType = typeof(int))]
        public virtual int CreateOperator { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Column = "file_createtime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }


        /// <summary>
        /// 上次更新时间
        /// </summary>
        [Property(Column = "file_lastupdatetime", TypeType = typeof(DateTime))]
        public virtual DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// DefaultValue(1) does not assign the property, so a new instance holds Version 0 until
        /// code sets it.
        /// </summary>
        [Property(Column = "file_version", TypeType = typeof(int))]
        [DefaultValue(1)]
        public virtual int Version { get; set; }


        /// <summary>
        /// 过期时间
        /// </summary>
        [Property(Column = "task_expiretime", TypeType = typeof(DateTime), Index = "ix_filecontent_reset")]
        public virtual DateTime ExpireTime { get; set; }

        /// <summary>
        /// 是否需要啥扰文件大小
        /// </summary>
        [Property(Column = "file_needuseflag", TypeType = typeof(int))]
        [DefaultValue(0)]
        public virtual int NeedUseFlag { get; set; }

        /// <summary>
        /// 失败重试次数 
        /// </summary>
        [Property(Column = "RetryCount", TypeType = typeof(int))]
        [Column(Name = "RetryCount", Default = "0", NotNull = true)]
        public virtual int RetryCount { get; set; }

        /// <summary>
        /// ExtractState is kept separately from TaskStatus and is not part of any named index.
        /// </summary>
        [Property(Column = "extract_state", TypeType = typeof(int))]
        [DefaultValue(0)]
        public virtual int ExtractState { get; set; }
    }
}
