/*
 * Maps rpt_fileoperationcount, where each row holds per-file operation counters for one statistics
 * time: updates, previews, downloads, collects, shares, outputs, comments and tags. A composite
 * key of file id and that time, declared on FileId, identifies the row. For that reason NHibernate
 * relies on the overridden Equals and GetHashCode to recognise the same row across instances.
 * Composite keys are not generated, so callers set both parts before saving.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 本类对应到数据库的表名为：rpt_fileoperationcount
    /// </summary>
    [Serializable]
    [Class(Table = "rpt_fileoperationcount")]
    public class RptFileOperationCountDataEntity
    {
        #region 私有字段

        /// <summary>
        /// Backing fields of the two key parts; together they must be unique per row.
        /// </summary>
        private int _fileId;
        private DateTime _rptOperationTime;

        #endregion

        #region 公共属性
        /// <summary>
        /// The integer after each attribute orders the generated mapping elements. The composite-id
        /// element comes first, then its key properties in the order FileId, RptOperationTime.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "FileId", Column = "file_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "RptOperationTime", Column = "rpt_OperationTime", TypeType = typeof(DateTime))]
        public virtual int FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        [Column(Name = "rpt_OperationTime")]
        public virtual DateTime RptOperationTime
        {
            get { return _rptOperationTime; }
            set { _rptOperationTime = value; }
        }

        /// <summary>
        /// 更新次数
        /// </summary>
        [Property(Column = "rpt_updateCount", TypeType = typeof(int))]
        public virtual int RptUpdateCount { get; set; }

        /// <summary>
        /// 全文预览次数
        /// </summary>
        [Property(Column = "rpt_previewCount", TypeType = typeof(int))]
        public virtual int RptPreviewCount { get; set; }

        /// <summary>
        /// 下载次数
        /// </summary>
        [Property(Column = "rpt_downloadCount", TypeType = typeof(int))]
        public virtual int RptDownloadCount { get; set; }

        /// <summary>
        /// 收藏次数
        /// </summary>
        [Property(Column = "rpt_collectCount", TypeType = typeof(int))]
        public virtual int RptCollectCount { get; set; }

        /// <summary>
        /// 分享到文件篮次数
        /// </summary>
        [Property(Column = "rpt_shareCount", TypeType = typeof(int))]
        public virtual int RptShareCount { get; set; }

        /// <summary>
        /// 输出副本次数
        /// </summary>
        [Property(Column = "rpt_outputCount", TypeType = typeof(int))]
        public virtual int RptOutputCount { get; set; }

        /// <summary>
        /// 批阅次数
        /// </summary>
        [Property(Column = "rpt_commentCount", TypeType = typeof(int))]
        public virtual int RptCommentCount { get; set; }

        /// <summary>
        /// 添加标签次数
        /// </summary>
        [Property(Column = "rpt_tagCount", TypeType = typeof(int))]
        public virtual int RptTagCount { get; set; }

        /// <summary>
        /// NHibernate expects composite-id classes to override Equals and GetHashCode; these compare
        /// the key, so two instances with the same key compare equal.
        /// </summary>
        public override int GetHashCode() {
            // Combines the same two values that Equals compares, so equal instances hash alike. If
            // either key part changes while the instance sits in a hash set or dictionary, the
            // collection can no longer find it.
            return HashCode.Combine(FileId, RptOperationTime);
        }
        public override bool Equals(object obj) {
            // Returns false for null or another type, and the is pattern also accepts subclasses.
            // DateTime == compares ticks only, so two times with the same ticks but a different
            // Kind count as equal.
            return obj is RptFileOperationCountDataEntity other && FileId == other.FileId && RptOperationTime == other.RptOperationTime;
        }
        #endregion
    }
}
