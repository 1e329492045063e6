/*
 * Maps one dms_reportlist row through NHibernate attributes. The row holds a report's type,
 * condition text, status, task id, result path and operation id, plus creation and update times.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="dms_reportlist")]
    public class DmsReportListDataEntity
    {
        [Id(0, Column="reportId", Name="ReportId", TypeType=typeof(int)), Generator(2, Class="native"), Param(3, Name="sequence_name", Content="S_dms_reportlist"), Key(1)]
        public virtual int ReportId { get; set; }

        [Property(Column="reportType", Name="ReportType", TypeType=typeof(int))]
        public virtual int ReportType { get; set; }

        [Property(Column="conditions", Name="Conditions", TypeType=typeof(string), Length=500)]
        public virtual string Conditions { get; set; }

        /// <summary>
        /// The property and column are both spelled Statu, and queries must use this exact name.
        /// </summary>
        [Property(Column="statu", Name="Statu", TypeType=typeof(int))]
        public virtual int Statu { get; set; }

        /// <summary>
        /// TaskId is a string of up to 500 characters, not an integer.
        /// </summary>
        [Property(Column="taskId", Name="TaskId", TypeType=typeof(string), Length=500)]
        public virtual string TaskId { get; set; }

        [Property(Column="resultPath", Name="ResultPath", TypeType=typeof(string), Length=500)]
        public virtual string ResultPath { get; set; }

        [Property(Column="operationId", Name="OperationId", TypeType=typeof(int))]
        public virtual int OperationId { get; set; }

        /// <summary>
        /// Both timestamps are non-nullable DateTime, so an unset value is saved as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Property(Column="createTime", Name="CreateTime", TypeType=typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }

        [Property(Column="updateTime", Name="UpdateTime", TypeType=typeof(DateTime))]
        public virtual DateTime UpdateTime { get; set; }
    }
}
