/*
 * Maps one row of the dms_convertersconfig table to an NHibernate entity that holds the settings
 * of a single converter: its name and type, a set of on/off switches, three extension lists, a
 * preview address, a priority, free-form extra attributes and a timeout.
 * NHibernate.Mapping.Attributes turns the attributes into the class mapping, so changing a Column
 * or Length here changes the schema and the SQL that NHibernate produces. Description attributes
 * give most properties a display label that code reading System.ComponentModel metadata can pick
 * up. The class holds no logic, and every property is a plain auto-property.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// Every property is virtual because NHibernate builds lazy-loading proxies by subclassing the
    /// entity and overriding its members, and a non-virtual public member would make proxy creation
    /// fail. The id uses the native generator. Where the dialect resolves that to a sequence, the
    /// named sequence and its initial_value parameter apply. Where it resolves to an identity
    /// column, those parameters have no effect. Serializable lets instances be copied through
    /// binary or session-state serialization.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_convertersconfig")]
    public class DmsConvertersconfigDataEntity
    {
        /// <summary>
        /// 配置id
        /// </summary>
        [Id(0, Column = "config_id", Name = "ConfigId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_convertersconfig")]
        [Param(4, Name = "initial_value", Content = "17")]
        public virtual int ConfigId { get; set; }

        /// <summary>
        /// 配置名称
        /// </summary>
		[Description("配置名称")]
        [Property(Column = "config_name", Name = "ConfigName", Length = 100, TypeType = typeof(string))]
        public virtual string ConfigName { get; set; }

        /// <summary>
        /// 配置类型
        /// </summary>
		[Description("配置类型")]
        [Property(Column = "config_type", Name = "ConfigType", Length = 100, TypeType = typeof(string))]
        public virtual string ConfigType { get; set; }

        /// <summary>
        /// 配置是否可用
        /// </summary>
		[Description("是否可用")]
        [Property(Column = "config_enabled", Name = "ConfigEnabled", TypeType = typeof(bool))]
        public virtual bool ConfigEnabled { get; set; }

        /// <summary>
        /// 是否在h5端启用
        /// </summary>
        [Description("是否启用H5端")]
        [Property(Column = "config_h5Enabled", Name = "ConfigH5Enabled", TypeType = typeof(bool))]
        public virtual bool ConfigH5Enabled { get; set; }

        /// <summary>
        /// 是否在移动端启用
        /// </summary>
		[Description("是否启用移动端")]
        [Property(Column = "config_appEnabled", Name = "ConfigAPPEnabled", TypeType = typeof(bool))]
        public virtual bool ConfigAPPEnabled { get; set; }

        /// <summary>
        /// 默认转换的扩展名
        /// </summary>
		[Description("默认扩展名")]
        [Property(Column = "config_defaultExts", Name = "ConfigDefaultExts", Length = 512, TypeType = typeof(string))]
        public virtual string ConfigDefaultExts { get; set; }

        /// <summary>
        /// 支持转换的扩展名
        /// </summary>
		[Description("支持扩展名")]
        [Property(Column = "config_supportExts", Name = "ConfigSupportExts", Length = 512, TypeType = typeof(string))]
        public virtual string ConfigSupportExts { get; set; }

		/// <summary>
		/// The thumbnail extensions sit in their own 512-character column, separate from the
		/// default and supported lists, so each of the three lists is stored and edited on its own.
		/// The mapping stores whatever string is given and imposes no list format.
		/// </summary>
		[Description("缩略图扩展")]
        [Property(Column = "config_thumbnailExts", Name = "ConfigThumbnailExts", Length = 512, TypeType = typeof(string))]
        public virtual string ConfigThumbnailExts { get; set; }

		/// <summary>
		/// Thumbnail generation has its own switch, stored apart from ConfigEnabled,
		/// ConfigH5Enabled and ConfigAPPEnabled. As a non-nullable bool it reads false on a newly
		/// constructed instance until it is set.
		/// </summary>
		[Description("是否启用")]
        [Property(Column = "config_enabledThumbnail", Name = "ConfigEnabledThumbnail", TypeType = typeof(bool))]
        public virtual bool ConfigEnabledThumbnail { get; set; }

		/// <summary>
		/// This is a plain bool column with no thread count alongside it in this entity. Like the
		/// other switches, it defaults to false on a new instance.
		/// </summary>
		[Description("是否多线程")]
        [Property(Column = "config_multiThread", Name = "ConfigMultiThread", TypeType = typeof(bool))]
        public virtual bool ConfigMultiThread { get; set; }

        /// <summary>
        /// This is the only property here with neither an XML doc comment nor a Description
        /// attribute, so code that builds labels from Description metadata finds nothing for it.
        /// The column is mapped the same way as the other flags.
        /// </summary>
        [Property(Column = "config_viewAsHtml", Name = "ConfigViewAsHtml", TypeType = typeof(bool))]
        public virtual bool ConfigViewAsHtml { get; set; }

        /// <summary>
        /// previewCtrlUri
        /// </summary>
		[Description("预览url")]
        [Property(Column = "config_previewCtrlUri", Name = "ConfigPreviewCtrlUri", Length = 100, TypeType = typeof(string))]
        public virtual string ConfigPreviewCtrlUri { get; set; }

        /// <summary>
        /// 转换器说明
        /// </summary>
		[Description("说明")]
        [Property(Column = "config_description", Name = "ConfigDescription", Length = 512, TypeType = typeof(string))]
        public virtual string ConfigDescription { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
		[Description("优先")]
        [Property(Column = "config_priority", Name = "ConfigPriority", Length = 11, TypeType = typeof(int))]
        public virtual int ConfigPriority { get; set; }

        /// <summary>
        /// 是否是插件
        /// </summary>
		[Description("插件")]
        [Property(Column = "config_isPlugin", Name = "ConfigIsPlugin", TypeType = typeof(bool))]
        public virtual bool ConfigIsPlugin { get; set; }

        /// <summary>
        /// 转换器额外特性
        /// </summary>
		[Description("额外特性")]
        [Property(Column = "config_extraAttributes", Name = "ConfigExtraAttributes", Length = 2000, TypeType = typeof(string))]
        public virtual string ConfigExtraAttributes { get; set; }

        /// <summary>
        /// 在线编辑控制
        /// </summary>
		[Description("在线单人编辑")]
        [Property(Column = "config_onlineEditing", Name = "ConfigOnlineEditing", TypeType = typeof(bool))]
        public virtual bool ConfigOnlineEditing { get; set; }

        /// <summary>
        /// 在线多人编辑
        /// </summary>
		[Description("在线多人编辑")]
        [Property(Column = "config_collaborativeEditing", Name = "ConfigCollaborativeEditing", TypeType = typeof(bool))]
        public virtual bool ConfigCollaborativeEditing { get; set; }

        /// <summary>
        /// 配置过期时间(单位 分钟)
        /// </summary>
		[Description("配置过期时间")]
        [Property(Column = "config_timeout", Name = "ConfigTimeout", Length = 11, TypeType = typeof(int))]
        public virtual int ConfigTimeout { get; set; }
    }
}
