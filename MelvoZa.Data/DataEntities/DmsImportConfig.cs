/*
 * Maps one row of the dms_importconfig table onto an NHibernate entity that describes an import
 * job: a local source path, the folder it is imported under, whether the root path is imported, a
 * filter text, a split count, a status, a remark, and start and finish times. The file and folder
 * task entities in this assembly carry the same config_id value to point back at the configuration
 * they belong to. ConfigId comes from the native generator, which uses sequence S_dms_importconfig
 * on sequence-based dialects, so it holds a real value only after the entity is saved. Every
 * property is virtual so NHibernate can build proxies, and most columns map to nullable types.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 导入配置表
    /// </summary>
    [Serializable]
    [Class(Table = "dms_importconfig")]
    public class DmsImportConfig
    {

        /// <summary>
        /// 导入目标ID
        /// </summary>
        [Id(0, Column = "config_id", Name = "ConfigId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_importconfig")]
        public virtual int ConfigId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Property(Column = "config_createTime", TypeType = typeof(DateTime))]
        public virtual DateTime? ConfigCreateTime { get; set; }

        /// <summary>
        /// 本地路径
        /// </summary>
        [Property()]
        [Column(Name = "sourcePath", SqlType = "varchar(2000)")]
        public virtual string SourcePath { get; set; }

        /// <summary>
        /// 导入位置(Parent_Record_Id)
        /// </summary>
        [Property(Column = "targetParentFolderId", TypeType = typeof(int))]
        public virtual int? TargetParentFolderId { get; set; }


        /// <summary>
        /// 根目录同步
        /// </summary>
        [Property(Column = "rootPathIsImport", TypeType = typeof(int))]
        public virtual int? RootPathIsImport { get; set; }


        /// <summary>
        /// 配置状态
        /// </summary>
        [Property(Column = "config_status", TypeType = typeof(int))]
        public virtual int? ConfigStatus { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [Property(Column = "config_startTime", TypeType = typeof(DateTime))]
        public virtual DateTime? ConfigStartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [Property(Column = "config_finishTime", TypeType = typeof(DateTime))]
        public virtual DateTime? ConfigFinishTime { get; set; }

        /// <summary>
        /// 备注信息  
        /// </summary>
        [Property()]
        [Column(Name = "config_remark", SqlType = "text")]
        public virtual string ConfigRemark { get; set; }

        /// <summary>
        /// 分装切分数
        /// </summary>
        [Property(Column = "config_roster", TypeType = typeof(int))]
        public virtual int? ConfigRoster { get; set; }

        /// <summary>
        /// 过滤条件
        /// </summary>
        [Property()]
        [Column(Name = "config_filter", SqlType = "varchar(2000)")]
        public virtual string ConfigFilter { get; set; }


        /// <summary>
        /// Region identifier for the configuration, persisted in the config_regionId column; it is
        /// left null when no region has been set on a new object.
        /// </summary>
        [Property(Column = "config_regionId", TypeType = typeof(int))]
        public virtual string ConfigRegionId { get; set; }
    }
}
