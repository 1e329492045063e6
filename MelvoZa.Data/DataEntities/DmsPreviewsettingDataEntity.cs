/*
 * Maps one preview setting row of table dms_previewsetting through NHibernate attributes, with a
 * name, a key, a type, a show flag, an int value and an update time. The key uses the native
 * generator with sequence parameters for sequence-based databases. The Description attributes
 * repeat the Chinese labels for tools that read them at run time, and the properties are virtual
 * for NHibernate proxies.
 */
using System;
using System.ComponentModel;
using MelvoZa.Dto;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 预览配置
    /// </summary>
    [Class(Table = "dms_previewsetting")]
    [Serializable]
    public class DmsPreviewsettingDataEntity
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Description("主键")]
        [Id(0, Name = "SettingId", Column = "setting_id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_previewsetting")]
        [Param(4, Name = "initial_value", Content = "1")]
        public virtual int SettingId { get; set; }


        /// <summary>
        /// Name in the mapping equals the property name, and Length 100 sets the column size used
        /// when the schema is generated from these attributes.
        /// </summary>
        [Property(Name = "SettingName", Column = "setting_name", Length = 100, TypeType = typeof(string))]
        public virtual string SettingName { get; set; }

        [Property(Name = "SettingKey", Column = "setting_key", Length = 100, TypeType = typeof(string))]
        [Description("配置key")]
        public virtual string SettingKey { get; set; }

        /// <summary>
        /// 类型 1：按鈕 2：其他
        /// </summary>
        [Property(Name = "SettingType", Column = "setting_type", TypeType = typeof(int))]
        [Description("类型 1：按鈕 2：其他")]
        public virtual int SettingType { get; set; }
        /// <summary>
        /// 是否显示
        /// </summary>
        [Property(Column = "setting_isshow", TypeType = typeof(bool))]
        [Description("是否显示")]
        public virtual bool IsShow { get; set; }
        /// <summary>
        /// The value is an int, so the same column serves every SettingType; its meaning depends on
        /// that type and on SettingKey.
        /// </summary>
        [Property(Name = "SettingValue", Column = "setting_value", TypeType = typeof(int))]
        public virtual int SettingValue { get; set; }
        /// <summary>
        /// This is a plain setter, so UpdateTime changes only when the caller assigns it, not on
        /// its own when the row is saved.
        /// </summary>
        [Property(Name = "UpdateTime", Column = "setting_updateTime", TypeType = typeof(DateTime))]
        [Description("修改时间")]
        public virtual DateTime UpdateTime { get; set; }

    }
}
