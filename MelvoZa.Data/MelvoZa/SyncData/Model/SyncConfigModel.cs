using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.SyncData.Model
{
    /// <summary>
    /// 同步配置
    /// </summary>
    [Serializable, Class(Table = "sync_config")]
    public class SyncConfigModel
    {

        /// <summary>
        /// 主键ID
        /// </summary>
        [Id(0, Name = "Id", Column = "config_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "sync_configs_sequence")]
        public virtual int Id { get; set; }

        /// <summary>
        /// 同步类型
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "SyncType", Column = "config_synctype", Update = true, TypeType = typeof(int)),Description("类型(1：数据库；2：ldap；3：AD；)")]
        public virtual int SyncType { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0,TypeType = typeof(string), Name = "Title", Column = "config_title", NotNull = false, Length = 300), Description("标题")]
        public virtual string Title { get; set; }

        /// <summary>
        /// 配置信息
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, TypeType = typeof(string), Name = "ValueJson", Column = "config_valuejson", Length = 100000), Description("配置信息（使用json存储）")]
        public virtual string ValueJson { get; set; }

        /// <summary>
        /// 是否启动
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "IsStart", Column = "config_isstart", TypeType = typeof(int)), Description("是否启用(1启动，0不启动)")]
        public virtual int IsStart { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "ConfigType", Column = "config_type", NotNull = false, TypeType = typeof(int)), Description("状态(0正常,1同步中,2停止中3异常)")]
        public virtual int ConfigType { get; set; }

        /// <summary>
        /// 当前版本
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "Versions", Column = "versions", TypeType = typeof(int)), Description("当前版本")]
        public virtual int Versions { get; set; }

        /// <summary>
        /// 上一个版本
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(0, Name = "LastVersions", Column = "lastversions", TypeType = typeof(int)), Description("上个版本")]
        public virtual int LastVersions { get; set; }
    }
}
