/*
 * Maps one org_function row, a function or menu node placed in a tree through ParentId, carrying a
 * display name, link, icon class, sort order, command, new-window flag, names in four languages,
 * and integer enabled and system flags. NHibernate uses the empty constructor to load rows; the
 * other copies a FunctionCreateInfo field by field, without validation, to build a node for
 * insert.
 */
using System;

using NHibernate.Mapping.Attributes;
using MelvoZa.Dto.Org;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 创建日期：2012-06-29
    /// 描述： org_function表数据实体类，用于表示org_function中的数据行
    /// </summary>
    [Serializable]
    [Class(Table = "org_function")]
    public class FunctionModel
    {
        /// <summary>
        /// 构造函数,创建功能节点模型
        /// </summary>
        public FunctionModel() { }

        /// <summary>
        /// 构造函数,创建功能节点模型
        /// </summary>
        /// <param name="createInfo">功能节点创建Info</param>
        public FunctionModel(FunctionCreateInfo createInfo)
        {
            // ID has no generator, so NHibernate treats it as assigned: the create info must
            // supply the string key, and a duplicate is rejected by the primary key on insert.
            ID = createInfo.ID;
            // ParentId holds the parent node's ID; it is not checked against existing rows here,
            // and the idx_function_pidmid index on it lets the children of a node be found through
            // an index.
            ParentId = createInfo.ParentId;
            // Name and the four func_name_* language names are copied independently; a blank
            // language name is not filled from Name.
            Name = createInfo.Name;
            Url = createInfo.Url;
            IconClass = createInfo.IconClass;
            // Sort is copied as given; two siblings with equal Sort values are not told apart
            // here.
            Sort = createInfo.Sort;
            Target = createInfo.Target;
            Command = createInfo.Command;
            // isEnabled and isSystem stay integers end to end; they are copied without conversion
            // or range check, so any value the info holds reaches the column.
            isEnabled = createInfo.isEnabled;
            isSystem = createInfo.isSystem;
            func_name_cn = createInfo.func_name_cn;
            func_name_en = createInfo.func_name_en;
            func_name_tw = createInfo.func_name_tw;
            func_name_ja = createInfo.func_name_ja;
        }

        /// <summary>
        /// 功能ID
        /// </summary>
        [Id(0, Name = "ID", Column = "func_id")]
        [Key(1)]
        public virtual string ID { get; set; }

        /// <summary>
        /// 功能名称
        /// </summary>
        [Property(Name = "Name", Column = "func_name", TypeType = typeof(String), Length = 50)]
        public virtual string Name { get; set; }

        /// <summary>
        /// 功能链接
        /// </summary>
        [Property(Name = "Url", Column = "func_url", TypeType = typeof(String), Length = 500)]
        public virtual string Url { get; set; }

        /// <summary>
        /// 图标样式名
        /// </summary>
        [Property(Name = "IconClass", Column = "func_iconClass", TypeType = typeof(String), Length = 50)]
        public virtual string IconClass { get; set; }

        /// <summary>
        /// 父节点ID
        /// </summary>
        [Property(Name = "ParentId", Column = "func_parentId", TypeType = typeof(String), Length = 50, Index = "idx_function_pidmid")]
        public virtual string ParentId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Property(Name = "Sort", Column = "func_sort", TypeType = typeof(int))]
        public virtual int Sort { get; set; }

        /// <summary>
        /// command类型
        /// </summary>
        [Property(Name = "Command", Column = "command", TypeType = typeof(String), Length = 50)]
        public virtual string Command { get; set; }

        /// <summary>
        /// 是否在新窗体打开
        /// </summary>
        [Property(Name = "Target", Column = "Target", TypeType = typeof(Boolean))]
        public virtual bool Target { get; set; }
        /// <summary>
        /// 中文名称
        /// </summary>
        [Property(Name = "func_name_cn", Column = "func_name_cn", TypeType = typeof(String), Length = 50)]
        public virtual string func_name_cn { get; set; }

        /// <summary>
        /// 英文名称
        /// </summary>
        [Property(Name = "func_name_en", Column = "func_name_en", TypeType = typeof(String), Length = 50)]
        public virtual string func_name_en { get; set; }

        /// <summary>
        /// 繁体名称
        /// </summary>
        [Property(Name = "func_name_tw", Column = "func_name_tw", TypeType = typeof(String), Length = 50)]
        public virtual string func_name_tw { get; set; }

        /// <summary>
        /// 日文名称
        /// </summary>
        [Property(Name = "func_name_ja", Column = "func_name_ja", TypeType = typeof(String), Length = 50)]
        public virtual string func_name_ja { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        [Property(Name = "isEnabled", Column = "isEnabled", TypeType = typeof(Int32))]
        public virtual int isEnabled { get; set; }

        /// <summary>
        /// 是否为系统保留菜单
        /// </summary>
        [Property(Name = "isSystem", Column = "isSystem", TypeType = typeof(Int32))]
        public virtual int isSystem { get; set; }
    }
}
