/*
 * Maps a dms_share row that describes one share: who made it, its name, its share, begin and end
 * times, a permission value, the type, id, name and count of shared documents, the parent folder
 * id and two spare string columns. The NHibernate attributes drive persistence, and the
 * Description attributes add a label to each property.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;
    using System.ComponentModel;

    [Serializable, Class(Table="dms_share")]
    public class DmsShareDataEntity
    {
        [Id(0, Column="share_id", Name="ShareId", TypeType=typeof(int), Length=10), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_share"), Key(1)]
        public virtual int ShareId { get; set; }

        /// <summary>
        /// Index names an index on user_id for schema generation; share_docname below gets its own
        /// index the same way.
        /// </summary>
        [Property(Column="user_id", TypeType=typeof(int), Length=10, Index="fk_dms_share_userId"), Description("用户ID")]
        public virtual int UserId { get; set; }

        [Property(Column="user_name", TypeType=typeof(string), Length=0xff), Description("用户名")]
        public virtual string UserName { get; set; }

        [Property(Column="share_name", TypeType=typeof(string), Length=0xff), Description("共享名称")]
        public virtual string ShareName { get; set; }

        /// <summary>
        /// All three times are non-nullable DateTime, so each must be set, or it is saved as
        /// DateTime.MinValue.
        /// </summary>
        [Property(Column="share_time", TypeType=typeof(DateTime)), Description("共享时间")]
        public virtual DateTime ShareTime { get; set; }

        [Property(Column="share_beginTime", TypeType=typeof(DateTime)), Description("开始时间")]
        public virtual DateTime ShareBeginTime { get; set; }

        [Property(Column="share_endTime", TypeType=typeof(DateTime)), Description("结束时间")]
        public virtual DateTime ShareEndTime { get; set; }

        [Property(Column="share_permission", TypeType=typeof(int), Length=10), Description("共享权限")]
        public virtual int SharePermission { get; set; }

        [Property(Column="share_doctype", TypeType=typeof(int), Length=10), Description("文档类型")]
        public virtual int ShareDoctype { get; set; }

        /// <summary>
        /// ShareDocid is a plain int with no association mapping, so the entity does not check that
        /// the item exists.
        /// </summary>
        [Property(Column="share_docid", TypeType=typeof(int), Length=10), Description("文件/文件夹ID")]
        public virtual int ShareDocid { get; set; }

        [Property(Column="share_docname", TypeType=typeof(string), Length=0xff, Index="ix_dms_share_docname"), Description("共享文件/文件夹名称")]
        public virtual string ShareDocname { get; set; }

        [Property(Column="share_docnum", TypeType=typeof(int), Length=10), Description("共享文档数量")]
        public virtual int ShareDocnum { get; set; }

        [Property(Column="folder_id", TypeType=typeof(int), Length=10), Description("父文件夹id")]
        public virtual int FolderId { get; set; }

        /// <summary>
        /// ShareSp1 and ShareSp2 are 255-character string columns with no rule attached here.
        /// </summary>
        [Property(Column="share_sp1", TypeType=typeof(string), Length=0xff), Description("备用字段1")]
        public virtual string ShareSp1 { get; set; }

        [Property(Column="share_sp2", TypeType=typeof(string), Length=0xff), Description("备用字段2")]
        public virtual string ShareSp2 { get; set; }
    }
}
