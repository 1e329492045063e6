/*
 * Maps one antivirus check result per file version onto the dms_antivirus_results table through
 * NHibernate mapping attributes, holding the file's id and name, a numeric status, the check time
 * and a reason text.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// FileVerId is the key and has no Generator attribute, so NHibernate treats it as assigned:
    /// callers set it before saving, and each file version can have only one row.
    /// </summary>
    [Class(Table = "dms_antivirus_results")]
    [Serializable]
    public class DmsAntivirusResults
    {
        //文件版本内码
        [Id(0, Name = "FileVerId", Column = "file_verId", TypeType = typeof(int))]
        [Key(1)]
        public virtual int FileVerId { get; set; }

        //文件序号
        [Property(Column = "file_id", TypeType = typeof(int))]
        public virtual int FileId { get; set; }

        //文件名称
        [Property(Column = "file_name", TypeType = typeof(string))]
        public virtual string FileName { get; set; }

        //杀毒状态 状态 1:正常 2:可疑 4:未知 8:错误
        [Property(Column = "status", TypeType = typeof(int))]
        public virtual int Status { get; set; }

        //杀毒检测时间
        [Property(Column = "file_check_time", TypeType = typeof(DateTime))]
        public virtual DateTime FileCheckTime { get; set; }

        //错误原因
        [Property(Column = "reason", TypeType = typeof(string))]
        public virtual string Reason { get; set; }
    }
}
