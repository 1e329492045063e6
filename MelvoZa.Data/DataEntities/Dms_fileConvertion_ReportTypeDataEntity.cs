/*
 * Maps a file conversion report type: a numeric ReportNumber key, with a ReportKey and a
 * ReportName of up to 255 characters each.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ReportNumber is generated natively under sequence S_dms_fileconvertion_reporttype with an
    /// initial_value parameter of 5.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_fileconvertion_reporttype")]
    public class Dms_fileConvertion_ReportTypeDataEntity
    {
        /// <summary>
        /// 报告数字，0开始为正式的
        ///</summary>
        [Id(0, Name = "ReportNumber", Column = "ReportNumber", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_fileconvertion_reporttype")]
        [Param(4, Name = "initial_value", Content = "5")]
        public virtual int ReportNumber { get; set; }

        /// <summary>
        /// 报告键名
        ///</summary>
        [Property(Column = "ReportKey", Name = "ReportKey", TypeType = typeof(string), Length = 255)]
        public virtual string ReportKey { get; set; }

        /// <summary>
        /// 报告名称
        ///</summary>
        [Property(Column = "ReportName", Name = "ReportName", TypeType = typeof(string), Length = 255)]
        public virtual string ReportName { get; set; }

    }
}
