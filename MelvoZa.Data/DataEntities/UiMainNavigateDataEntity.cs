/*
 * Maps a row of ui_mainnavigate, one entry of the main navigation. An entry holds its string key,
 * captions for each language, icon, route, hash, module id, flags for active, shown and system
 * entries, a sort number, a type and a free-form setting string. The entity only carries these
 * values: no choice of caption language, ordering or visibility is made here.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 系统主界面导航
    /// </summary>
    [Serializable]
    [Class(Table = "ui_mainnavigate")]
    public class UiMainNavigateDataEntity
    {
        /// <summary>
        /// No generator is declared, so each entry's MNavId, up to 50 characters, is assigned by
        /// the caller.
        /// </summary>
        [Id(0, Column = "mNav_id", Name = "MNavId", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        public virtual string MNavId { get; set; }

        /// <summary>
        /// One column per language (TextZhcn, TextEn, TextJp, TextZhtw); on a new instance each
        /// caption stays null until set.
        /// </summary>
        [Property(Column = "Text_zhcn", TypeType = typeof(string), Length = 2000)]
        [Description("中文")]
        public virtual string TextZhcn { get; set; }

        [Property(Column = "mNav_icon", TypeType = typeof(string), Length = 2000)]
        [Description("图标")]
        public virtual string MNavIcon { get; set; }

        [Property(Column = "mNav_route", TypeType = typeof(string), Length = 2000)]
        [Description("路由")]
        public virtual string MNavRoute { get; set; }

        [Property(Column = "mNav_hash", TypeType = typeof(string), Length = 2000)]
        [Description("hash")]
        public virtual string MNavHash { get; set; }

        [Property(Column = "mNav_moduleId", TypeType = typeof(string), Length = 2000)]
        [Description("模块地址")]
        public virtual string MNavModuleId { get; set; }

        [Property(Column = "mNav_nav", TypeType = typeof(int))]
        [Description("导航")]
        public virtual int MNavNav { get; set; }

        [Property(Column = "mNav_active", TypeType = typeof(bool))]
        [Description("激活")]
        public virtual bool MNavActive { get; set; }

        [Property(Column = "mNav_isshow", TypeType = typeof(bool))]
        [Description("是否显示")]
        public virtual bool MNavIsshow { get; set; }

        /// <summary>
        /// MNavSort is only stored here; any ordering by it happens in the query that reads the
        /// table.
        /// </summary>
        [Property(Column = "mNav_sort", TypeType = typeof(int))]
        [Description("排序")]
        public virtual int MNavSort { get; set; }

        [Property(Column = "mNav_isSystem", TypeType = typeof(bool))]
        [Description("是否属于系统的")]
        public virtual bool MNavIsSystem { get; set; }

        [Property(Column = "text_en", TypeType = typeof(string), Length = 2000)]
        [Description("英文")]
        public virtual string TextEn { get; set; }

        [Property(Column = "text_jp", TypeType = typeof(string), Length = 2000)]
        [Description("日文")]
        public virtual string TextJp { get; set; }

        [Property(Column = "text_zhtw", TypeType = typeof(string), Length = 2000)]
        [Description("繁体")]
        public virtual string TextZhtw { get; set; }

        [Property(Column = "mNav_remark", TypeType = typeof(string), Length = 2000)]
        [Description("备注")]
        public virtual string MNavRemark { get; set; }

        [Property(Column = "mNav_Type", TypeType = typeof(int))]
        [Description("类型")]
        public virtual int MNavType { get; set; }

        /// <summary>
        /// Up to 2000 characters of text, with no parsing of its contents here.
        /// </summary>
        [Property(Column = "mNav_Setting", TypeType = typeof(string), Length = 2000)]
        [Description("设置")]
        public virtual string MNavSetting { get; set; }
    }
}
