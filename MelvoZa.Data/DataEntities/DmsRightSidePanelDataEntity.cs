/*
 * Maps a dms_rightsidepanel row: an entry with a type, display text in four text columns, an icon,
 * a command, visibility and sort fields, and content settings. Each property carries an NHibernate
 * Property attribute for persistence and a System.ComponentModel Description attribute that holds
 * a label for it.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;
    using System.ComponentModel;

    [Serializable, Class(Table="dms_rightsidepanel")]
    public class DmsRightSidePanelDataEntity
    {
        /// <summary>
        /// Under a sequence-backed native generator, the first generated id is 43.
        /// </summary>
        [Id(0, Column="Id", Name="Id", TypeType=typeof(int), Length=10), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_rightsidepanel"), Param(4, Name="initial_value", Content="43"), Key(1)]
        public virtual int Id { get; set; }

        /// <summary>
        /// Type is the only column marked NotNull, so saving an entity with Type unset fails. Its
        /// limit is 0x7d0, or 2000, characters.
        /// </summary>
        [Property(Column="type", TypeType=typeof(string), Length=0x7d0, NotNull=true), Description("type")]
        public virtual string Type { get; set; }

        /// <summary>
        /// Each of the four text columns holds up to 500 characters.
        /// </summary>
        [Property(Column="text_zhcn", TypeType=typeof(string), Length=500), Description("text_zhcn")]
        public virtual string TextZhcn { get; set; }

        [Property(Column="text_en", TypeType=typeof(string), Length=500), Description("英文")]
        public virtual string TextEn { get; set; }

        [Property(Column="text_zhtw", TypeType=typeof(string), Length=500), Description("繁体")]
        public virtual string TextZhtw { get; set; }

        [Property(Column="text_jp", TypeType=typeof(string), Length=500), Description("日文")]
        public virtual string TextJp { get; set; }

        /// <summary>
        /// Sort is a plain int and is 0 when left unset.
        /// </summary>
        [Property(Column="sort", TypeType=typeof(int)), Description("排序")]
        public virtual int Sort { get; set; }

        /// <summary>
        /// IsSystem and IsShow map to bool columns, stored in whatever boolean form the dialect
        /// uses.
        /// </summary>
        [Property(Column="isSystem", TypeType=typeof(bool)), Description("是否属于系统的")]
        public virtual bool IsSystem { get; set; }

        /// <summary>
        /// Icon and Command each allow 0x3e8, or 1000, characters.
        /// </summary>
        [Property(Column="icon", TypeType=typeof(string), Length=0x3e8), Description("icon")]
        public virtual string Icon { get; set; }

        [Property(Column="operatorId", TypeType=typeof(int), Length=10), Description("操作人ID")]
        public virtual int OperatorId { get; set; }

        [Property(Column="command", TypeType=typeof(string), Length=0x3e8), Description("Js路径")]
        public virtual string Command { get; set; }

        [Property(Column="isShow", TypeType=typeof(bool)), Description("是否显示")]
        public virtual bool IsShow { get; set; }

        [Property(Column="rightsidepanel_name", TypeType=typeof(string), Length=500), Description("class名称")]
        public virtual string RightSidePanelName { get; set; }

        [Property(Column="infobar_name", TypeType=typeof(string), Length=500), Description("名称")]
        public virtual string InfobarName { get; set; }

        [Property(Column="content_type", TypeType=typeof(int)), Description("内容类型")]
        public virtual int ContentType { get; set; }

        [Property(Column="content_baseurl", TypeType=typeof(string), Length=600), Description("baseUrl")]
        public virtual string ContentBaseUrl { get; set; }

        /// <summary>
        /// 0x4b0 is 1200 characters, and ParameterSet below allows 0x5dc, or 1500.
        /// </summary>
        [Property(Column="content_address", TypeType=typeof(string), Length=0x4b0), Description("地址")]
        public virtual string ContentAddress { get; set; }

        [Property(Column="parameter_set", Name="ParameterSet", TypeType=typeof(string), Length=0x5dc), Description("参数")]
        public virtual string ParameterSet { get; set; }
    }
}
