/*
 * Maps rpt_filerecentopt, one row per recorded file operation: when it happened, the operation
 * type, the file, the user and a statistics type. The row has a surrogate Id generated by the
 * database, taken from the named sequence on dialects that use sequences. Because no other column
 * is part of the key, the mapping allows two identical operation records to exist side by side.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：rpt_filerecentopt 
    /// </summary>
    [Serializable]
    [Class(Table = "rpt_filerecentopt")]
    public class RptFileRecentOptDataEntity
    {
        #region 私有字段
        /// <summary>
        /// Backing field of Id; it is zero on a new instance until save assigns the generated
        /// value.
        /// </summary>
        private int _id;

        #endregion

        #region 公共属性
        /// <summary>
        /// 主键
        /// </summary>
        [Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_rpt_filerecentopt")]
        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        [Property(Column = "opt_date", Name = "OptDate", TypeType = typeof(DateTime))]
        public virtual DateTime OptDate { get; set; }

        /// <summary>
        /// 统计类型：0：不统计；1：按月统计
        /// </summary>
        [Property(Column = "statistics_type", Name = "StatisticsType", TypeType = typeof(int))]
        public virtual int StatisticsType { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [Property(Column = "opt_type", Name = "OptType", TypeType = typeof(int))]
        public virtual int OptType { get; set; }

        /// <summary>
        /// 文件Id
        /// </summary>
        [Property(Column = "file_id", Name = "FileId", TypeType = typeof(int))]
        public virtual int FileId { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        [Property(Column = "user_id", Name = "UserId", TypeType = typeof(int))]
        public virtual int UserId { get; set; }

        #endregion
    }
}
