/*
 * Maps one file conversion report row in dms_fileconvertion_report. It tracks a file version and
 * file by id, the file's name and extension, and the converter handling it. It also holds the last
 * report's time, account, user name, type and remark, plus the first report time, the last
 * processing time and a status.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ID is generated natively under sequence S_dms_fileconvertion_report. FileExtName allows only
    /// 10 characters, and LastReportRemark has no Length set. LastReportType and Status are plain
    /// ints with no mapped link to another table.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_fileconvertion_report")]
    public class Dms_fileConvertion_ReportDataEntity
    {
        //主键
        [Id(0, Name = "ID", Column = "ID", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_fileconvertion_report")]
        public virtual int ID { get; set; }

        //文件内码
        [Property(Column = "FileVerId", TypeType = typeof(int))]
        public virtual int FileVerId { get; set; }

        //文件内码
        [Property(Column = "FileId", TypeType = typeof(int))]
        public virtual int FileId { get; set; }

        //文件名称
        [Property(Column = "FileName", TypeType = typeof(string), Length = 255)]
        public virtual string FileName { get; set; }

        //文件扩展名
        [Property(Column = "FileExtName", TypeType = typeof(string), Length = 10)]
        public virtual string FileExtName { get; set; }

        //正在转换处理的转换器
        [Property(Column = "ChangeConverter", TypeType = typeof(string), Length = 255)]
        public virtual string ChangeConverter { get; set; }

        //最后上报时间
        [Property(Column = "LastReportDateTime", TypeType = typeof(DateTime))]
        public virtual DateTime LastReportDateTime { get; set; }

        //最后上报账户
        [Property(Column = "LastAccount", TypeType = typeof(string), Length = 50)]
        public virtual string LastAccount { get; set; }

        //最后上报账户
        [Property(Column = "LastUserName", TypeType = typeof(string), Length = 50)]
        public virtual string LastUserName { get; set; }

        ///最后上报类型
        [Property(Column = "LastReportType", TypeType = typeof(int))]
        public virtual int LastReportType { get; set; }

        //最后上报内容,如果失败之类的会有错误信息的保存
        [Property(Column = "LastReportRemark", TypeType = typeof(string))]
        public virtual string LastReportRemark { get; set; }

        //首次上报时间
        [Property(Column = "CreateDateTime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateDateTime { get; set; }

        //最后处理时间
        [Property(Column = "LastProcessTime", TypeType = typeof(DateTime))]
        public virtual DateTime LastProcessTime { get; set; }

        //此条报告处理状态
        [Property(Column = "Status", TypeType = typeof(int))]
        public virtual int Status { get; set; }


    }
}
