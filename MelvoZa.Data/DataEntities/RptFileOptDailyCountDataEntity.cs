/*
 * Maps rpt_fileoptdailycount, a per-day count of one operation type by one user on one file, plus
 * a flag that tells whether the file has been deleted. Rows are keyed by four values, declared
 * together on OptType: operation type, date, file id and user id. Equality is overridden over
 * those same four values so NHibernate can match instances by key rather than by reference.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：rpt_fileoptdailycount 
    /// </summary>
    [Serializable]
    [Class(Table = "rpt_fileoptdailycount")]
    public class RptFileOptDailyCountDataEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing fields of the four key parts. Callers assign all four before save, because
        /// composite keys are not generated.
        /// </summary>
        private int _optType;
        private DateTime _optDate;
        private int _fileId;
        private int _userId;

        #endregion

        #region 公共属性
        [CompositeId(1)]
        [KeyProperty(2, Name = "OptType", Column = "opt_type", TypeType = typeof(int))]
        [KeyProperty(3, Name = "OptDate", Column = "opt_date", TypeType = typeof(DateTime))]
        [KeyProperty(4, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
        [KeyProperty(5, Name = "UserId", Column = "user_id", TypeType = typeof(int))]
        public virtual int OptType
        {
            get { return _optType; }
            set { _optType = value; }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        [Column(Name = "OptDate")]
        public virtual DateTime OptDate
        {
            get { return _optDate; }
            set { _optDate = value; }
        }

        [Column(Name = "FileId")]
        public virtual int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        [Column(Name = "UserId")]
        public virtual int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// 文件是否已经删除
        /// </summary>
        [Property(Column = "file_deleted", TypeType = typeof(bool))]
        public virtual bool FileDeleted { get; set; }

        /// <summary>
        /// 操作计数
        /// </summary>
        [Property(Column = "opt_count", TypeType = typeof(int))]
        public virtual int OptCount { get; set; }

        /// <summary>
        /// Equality uses the key values, so a fresh instance with the same key values matches an
        /// instance already in the session.
        /// </summary>
        public override int GetHashCode() {
            // Hashes the four key values in the order Equals checks them; the hash changes if any
            // key part is set afterwards.
            return HashCode.Combine(OptType, OptDate, FileId, UserId);
        }
        public override bool Equals(object obj) {
            // Null or a different type returns false. For example, two instances with OptType 2,
            // the same date ticks, FileId 10 and UserId 5 are equal whatever their OptCount or
            // FileDeleted values.
            return obj is RptFileOptDailyCountDataEntity other && OptType == other.OptType && OptDate == other.OptDate && FileId == other.FileId && UserId == other.UserId;
        }
        #endregion
    }
}
