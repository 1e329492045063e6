/*
 * Maps one row of the dms_fileconvertionreportdetail table to an object through NHibernate mapping
 * attributes, with SubmitKey as the key and every other column a plain property; members are
 * virtual so NHibernate can build lazy-loading proxies.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    [Class(Table = "dms_fileconvertionreportdetail")]
    public class Dms_fileConvertionReportDetailDataEntity
    {
        /// <summary>
        /// The key is a caller-supplied string of at most 50 characters, so each submission needs a
        /// unique key before it is saved.
        /// </summary>
        [Id(0, Name = "SubmitKey", Column = "SubmitKey", TypeType = typeof(string), Length = 50)]
        [Key(1)]
        public virtual string SubmitKey { get; set; }

        [Property(Column = "FileVerId", TypeType = typeof(int))]
        public virtual int FileVerId { get; set; }

        [Property(Column = "Account", TypeType = typeof(string), Length = 255)]
        public virtual string Account { get; set; }

        [Property(Column = "UserName", TypeType = typeof(string), Length = 255)]
        public virtual string UserName { get; set; }

        /// <summary>
        /// Plain int column with no association mapping, so NHibernate neither loads nor checks any
        /// related row.
        /// </summary>
        [Property(Column = "ReportType", TypeType = typeof(int))]
        public virtual int ReportType { get; set; }

        [Property(Column = "ReportKey", TypeType = typeof(string), Length = 255)]
        public virtual string ReportKey { get; set; }

        /// <summary>
        /// No Length is given here, unlike the other string columns, so its size follows
        /// NHibernate's default.
        /// </summary>
        [Property(Column = "ReportRemark", TypeType = typeof(string))]
        public virtual string ReportRemark { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset value is saved as DateTime.MinValue.
        /// </summary>
        [Property(Column = "CreateDateTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateDateTime { get; set; }
    }
}
