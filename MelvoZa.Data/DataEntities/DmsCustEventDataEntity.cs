/*
 * Maps a row of dms_custevent: an event tied to a field id, with a sort order, a title,
 * child-folder options and a packed settings string. FldId carries its own index so rows can be
 * found by field without scanning the table.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The id uses the native generator with a sequence name but no initial_value parameter, so a
    /// sequence-based dialect starts it at the sequence's default. EvtSettings packs every
    /// name=value pair into one 2000-character column, so all pairs together must fit within that
    /// limit.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_custevent")]
    public class DmsCustEventDataEntity
    {
        /// <summary>
        /// 事件id
        /// </summary>
        [Id(0, Column = "evt_id", Name = "EvtId", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_custevent")]
        public virtual int EvtId { get; set; }

        /// <summary>
        /// 字段Id，索引
        /// </summary>
        [Property(Column = "fld_id", TypeType = typeof(int), Index = "ix_dms_custEvent_fld_id")]
        public virtual int FldId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
		[Property(Column = "evt_sortOrder", TypeType = typeof(int))]
        public virtual int EvtSortOrder { get; set; }

        /// <summary>
        /// 事件执行时的提示（邮件标题）
        /// </summary>
		[Property(Column = "evt_title", TypeType = typeof(string), Length = 100)]
        public virtual string EvtTitle { get; set; }

        /// <summary>
        /// 是否应用于子文件夹
        /// </summary>
		[Property(Column = "evt_applyChild", TypeType = typeof(bool))]
        public virtual bool EvtApplyChild { get; set; }

        /// <summary>
        /// 例外文件夹（应用于子文件夹时）用逗号分隔
        /// </summary>
		[Property(Column = "evt_exceptions", TypeType = typeof(string), Length = 500)]
        public virtual string EvtExceptions { get; set; }

        /// <summary>
        /// 事件的其他内部设置，格式dataName=dataValue&amp;dataName1=dataValue1...
        /// </summary>
		[Property(Column = "EvtSettings", TypeType = typeof(string), Length = 2000)]
        public virtual string EvtSettings { get; set; }
    }
}
