/*
 * Maps a dms_sensitive_word row, holding a generated id, an int match range and a keyword string,
 * through NHibernate attributes.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;
    using System.ComponentModel;

    [Serializable, Class(Table="dms_sensitive_word")]
    public class DmsSensitiveWordDataEntity
    {
        [Id(0, Column="auto_id", Name="AutoId", TypeType=typeof(int)), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_sensitive_word"), Key(1)]
        public virtual int AutoId { get; set; }

        [Property(Column="match_range", TypeType=typeof(int)), Description("匹配范围")]
        public virtual int MatchRange { get; set; }

        /// <summary>
        /// No Length is given, so NHibernate's default string length applies to the keyword column.
        /// </summary>
        [Property(Column="keyword_str", TypeType=typeof(string)), Description("关键字字符串")]
        public virtual string KeywordStr { get; set; }
    }
}
