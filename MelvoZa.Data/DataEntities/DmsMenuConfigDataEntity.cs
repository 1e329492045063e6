/*
 * Maps the dms_menuconfig table, one row per menu entry of an instance, with a command, an icon,
 * display text in four languages, type, permission and module-type strings, a parent id and a
 * system flag. The Id comes from the database through the native generator. ModuleMenus eagerly
 * loads the DmsModuleMenuDataEntity rows whose menuId column points at this entry; the bag is
 * inverse, so the child's MenuId, not this collection, decides the link when saving.
 */
using Newtonsoft.Json;
using NHibernate.Mapping.Attributes;
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_menuconfig")]
    public class DmsMenuConfigDataEntity
    {
        /// <summary>
        /// Native lets the dialect choose identity, sequence or hilo; the sequence_name and
        /// initial_value parameters only take effect when a sequence is chosen.
        /// </summary>
        [Id(0, Column = "id", Name = "Id", TypeType = typeof(int))]
        [Key(1)]
        [GeneratorAttribute(2, Class = "native")]
        [ParamAttribute(3, Name = "sequence_name", Content = "S_dms_menuconfig")]
        // Optional but very well recommended for manual sequencies to improve batching
        [ParamAttribute(4, Name = "initial_value", Content = "600")]
        public virtual int Id { get; set; }
        /// <summary>
        /// 实例ID
        /// </summary>
        [Property(Column = "instance_id", TypeType = typeof(int))]
        public virtual int InstanceId { get; set; }
        /// <summary>
        /// 命令
        /// </summary>
        [Property(Column = "command", TypeType = typeof(string), Length = 200, NotNull = true)]
        public virtual string Command { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        [Property(Column = "icon", TypeType = typeof(string), Length = 200)]
        public virtual string Icon { get; set; }
        /// <summary>
        /// 中文简体
        /// </summary>
        [Property(Column = "text_zhcn", TypeType = typeof(string), Length = 200)]
        public virtual string TextZhcn { get; set; }
        /// <summary>
        /// 中文繁体
        /// </summary>
        [Property(Column = "text_zhtw", TypeType = typeof(string), Length = 200)]
        public virtual string TextZhtw { get; set; }
        /// <summary>
        /// 英语
        /// </summary>
        [Property(Column = "text_en", TypeType = typeof(string), Length = 200)]
        public virtual string TextEn { get; set; }
        /// <summary>
        /// 日本
        /// </summary>
        [Property(Column = "text_jp", TypeType = typeof(string), Length = 200)]
        public virtual string TextJp { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [Property(Column = "type", TypeType = typeof(string), Length = 2000, NotNull = true)]
        public virtual string Type { get; set; }

        [Property(Column = "perm", TypeType = typeof(string), Length = 2000)]
        public virtual string Perm { get; set; }

        /// <summary>
        /// Command, Type, ModeleType, ParentId and IsSystem are declared NotNull, so a row with a
        /// null Command, Type or ModeleType is rejected by the generated schema, while the two int
        /// columns hold at least their default 0.
        /// </summary>
        [Property(Column = "modeleType", TypeType = typeof(string), Length = 2000, NotNull = true)]
        public virtual string ModeleType { get; set; }

        [Property(Column = "parentId", TypeType = typeof(int), NotNull = true)]
        public virtual int ParentId { get; set; }

        [Property(Column = "isSystem", TypeType = typeof(int), NotNull = true)]
        public virtual int IsSystem { get; set; }

        /// <summary>
        /// SortNum and IsShow have no Property attribute, so the attribute mapping gives them no
        /// column and their values are not loaded or saved with the entity.
        /// </summary>
        public virtual int SortNum { get; set; }
        public virtual int IsShow { get; set; }

        //menu与modulemenu是一对多关系
        [XmlIgnore]//添加这个去掉序列化
        [Newtonsoft.Json.JsonIgnore]//添加这个去掉序列化
        [Bag(0, Lazy = CollectionLazy.False, Inverse = true)]
        [Key(2, Column = "menuId")]
        [OneToMany(4, ClassType = typeof(DmsModuleMenuDataEntity))]
        public virtual System.Collections.Generic.IEnumerable<DmsModuleMenuDataEntity> ModuleMenus { get; set; }
    }
}
