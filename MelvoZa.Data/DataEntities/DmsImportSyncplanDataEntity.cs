/*
 * Maps dms_importsyncplan, a sync plan from a source directory to a target directory, with the job
 * it belongs to, the number of files it covers and an end file version id. PlanId comes from the
 * native generator, using sequence S_dms_importsyncplan where the dialect uses sequences, so it is
 * set only after saving.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 同步导入计划表
    /// </summary>
    [Serializable]
    [Class(Table = "dms_importsyncplan")]
    public class DmsImportSyncPlanDataEntity
    {
        [Id(0, Column = "plan_id", Name = "PlanId", TypeType = typeof(int))]
        [Key(1)]
        [Generator(2, Class="native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_importsyncplan")]
        public virtual int PlanId { get; set; }


        [Property(Column = "job_id", TypeType = typeof(int))]
        public virtual int JobId { get; set; }


        [Property(Column = "source_dir_id", TypeType = typeof(int))]
        public virtual int SourceDirId { get; set; }


        [Property(Column = "target_dir_id", TypeType = typeof(int))]
        public virtual int TargetDirId { get; set; }


        [Property(Column = "plan_syncfilesCount", TypeType = typeof(int))]
        public virtual int PlanSyncFilesCount { get; set; }


        [Property(Column = "end_fileVer_id", TypeType = typeof(int))]
        public virtual int EndFileVerId { get; set; }


    }
}
