/*
 * Maps dms_docview rows. Each row is a saved view with a name and type that belongs to an
 * instance, an entry given by type and id, and a user, and it stores the view's field display
 * settings as one large text value.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// EntryType and EntryId name the same index, so schema generation builds one index over both
    /// columns for lookups by entry. ViewConfig is mapped as StringClob with a length of 20000, so
    /// it becomes a large-text column rather than a short bounded string. The id uses the native
    /// generator with its own sequence name and initial value.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_docview")]
    public class DmsDocViewDataEntity
    {
        /// <summary>
        /// 视图id
        /// </summary>
		[Description("视图id")]
        [Id(0, Column = "view_id", Name = "ViewId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_docview")]
        [Param(4, Name = "initial_value", Content = "8")]
        public virtual int ViewId { get; set; }

        /// <summary>
        /// 实例id
        /// </summary>
		[Description("实例id")]
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }

        /// <summary>
        /// 实体类型
        /// </summary>
		[Property(Column = "entry_type", TypeType = typeof(int), Index = "index_dms_docview_entry_id_view_type")]
        [Description("实体类型")]
        public virtual int EntryType { get; set; }

        /// <summary>
        /// 实体id
        /// </summary>
		[Description("实体id")]
        [Property(Column = "entry_id", TypeType = typeof(int), Index = "index_dms_docview_entry_id_view_type")]
        public virtual int EntryId { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
		[Description("用户id")]
        [Property(Column = "user_id", TypeType = typeof(int))]
        public virtual int UserId { get; set; }

        /// <summary>
        /// 视图类型
        /// </summary>
		[Description("视图类型")]
        [Property(Column = "view_type", TypeType = typeof(string), Length = 100)]
        public virtual string ViewType { get; set; }

        /// <summary>
        /// 保存视图的名字
        /// </summary>
		[Description("视图名")]
        [Property(Column = "view_name", TypeType = typeof(string), Length = 100)]
        public virtual string ViewName { get; set; }

        /// <summary>
        /// 视图保存字段显示信息
        /// </summary>
		[Description("视图配置信息")]
        [Property(Column = "view_config", Type = "StringClob", Length = 20000)]
        public virtual string ViewConfig { get; set; }
    }
}
