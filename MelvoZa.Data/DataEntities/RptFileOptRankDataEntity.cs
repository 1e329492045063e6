/*
 * Maps rpt_fileoptrank, where each row gives the operation count of one file for a rank date, a
 * rank type and an operation type. The four-part composite key is declared on RankDate and
 * assigned by the caller. The equality overrides compare those four parts so NHibernate can tell
 * whether two instances denote the same row.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：rpt_fileoptrank 
    /// </summary>
    [Serializable]
    [Class(Table = "rpt_fileoptrank")]
    public class RptFileOptRankDataEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing fields of the key. Changing one of them after the entity is in a session or a
        /// hashed collection changes its identity.
        /// </summary>
        private DateTime _rankDate;
        private int _rankType;
        private int _optType;
        private int _fileId;

        #endregion

        #region 公共属性
        [CompositeId(1)]
        [KeyProperty(2, Name = "RankDate", Column = "rank_date", TypeType = typeof(DateTime))]
        [KeyProperty(3, Name = "RankType", Column = "rank_type", TypeType = typeof(int))]
        [KeyProperty(4, Name = "OptType", Column = "opt_type", TypeType = typeof(int))]
        [KeyProperty(5, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
        public virtual DateTime RankDate
        {
            get { return _rankDate; }
            set { _rankDate = value; }
        }

        /// <summary>
        /// 统计方式
        /// </summary>
        [Column(Name = "RankType")]
        public virtual int RankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        [Column(Name = "OptType")]
        public virtual int OptType
        {
            get { return _optType; }
            set { _optType = value; }
        }

        /// <summary>
        /// 文件Id
        /// </summary>
        [Column(Name = "FileId")]
        public virtual int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        /// <summary>
        /// 计数
        /// </summary>
        [Property(Column = "opt_count", TypeType = typeof(int))]
        public virtual int OptCount { get; set; }

        /// <summary>
        /// Key equality; two instances with equal key values are equal.
        /// </summary>
        public override int GetHashCode() {
            // Uses the same four values as Equals, so equal instances hash the same. OptCount is
            // not included, so updating the count leaves the hash unchanged.
            return HashCode.Combine(RankDate, RankType, OptType, FileId);
        }
        public override bool Equals(object obj) {
            // Example: when both sides have the same RankDate, RankType 1, OptType 3 and FileId
            // 42, the result is true even if OptCount differs. Null gives false.
            return obj is RptFileOptRankDataEntity other && RankDate == other.RankDate && RankType == other.RankType && OptType == other.OptType && FileId == other.FileId;
        }
        #endregion
    }
}
