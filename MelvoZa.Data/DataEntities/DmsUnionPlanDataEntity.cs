/*
 * Maps a row of dms_unionplan, which pairs a source sync id and folder with a target sync id,
 * folder id and folder name. It also holds integer update and delete strategy codes and an end
 * operation id string. The task and log entities refer back to this row through their plan_id
 * column. The System.ComponentModel Description attributes attach Chinese display labels to most
 * properties and play no part in the NHibernate mapping.
 */
using System;
using System.ComponentModel;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// PlanId is generated natively. Where the database dialect resolves native to a sequence, the
	/// sequence_name parameter points it at S_dms_unionplan; dialects using identity columns do not
	/// need it. The order numbers 0 to 3 on Id, Key, Generator and Param set the nesting order in
	/// the generated mapping, so they must stay ascending.
	/// </summary>
	[Class(Table="dms_unionplan")]
	[Serializable]
	public class DmsUnionPlanDataEntity
	{
        #region Public Properties
        /// <summary>
        /// PlanId
        /// </summary>
        [Id(0, Name = "PlanId", TypeType = typeof(Int32), Column = "plan_id")]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_unionplan")]
        public virtual Int32 PlanId { get; set; }

        /// <summary>
        /// JobId
        /// </summary>
        [Property(Name = "JobId", Column = "job_id", TypeType = typeof(Int32))]
        [Description("工作id")]
        public virtual Int32 JobId { get; set; }

        /// <summary>
        /// PlanName
        /// </summary>
        [Property(Name = "PlanName", Column = "plan_name", TypeType = typeof(String), Length = 200)]
        [Description("计划名称")]
        public virtual String PlanName { get; set; }

        /// <summary>
        /// SourceSyncId
        /// </summary>
        [Property(Name = "SourceSyncId", Column = "source_sync_id", TypeType = typeof(Int32))]
        [Description("同步服务器")]
        public virtual Int32 SourceSyncId { get; set; }

        /// <summary>
        /// SourceFolderId
        /// </summary>
        [Property(Name = "SourceFolderId", Column = "source_folder_id", TypeType = typeof(Int32))]
        [Description("源文件")]
        public virtual Int32 SourceFolderId { get; set; }

        /// <summary>
        /// TargetSyncId
        /// </summary>
        [Property(Name = "TargetSyncId", Column = "target_sync_id", TypeType = typeof(Int32))]
        [Description("目标服务器")]
        public virtual Int32 TargetSyncId { get; set; }

        /// <summary>
        /// TargetFolderId
        /// </summary>
        [Property(Name = "TargetFolderId", Column = "target_folder_id", TypeType = typeof(Int32))]
        [Description("目标文件夹")]
        public virtual Int32 TargetFolderId { get; set; }

        /// <summary>
        /// TargetFolderName
        /// </summary>
        [Property(Name = "TargetFolderName", Column = "target_folder_name", TypeType = typeof(String), Length = 256)]
        [Description("目标文件夹名称")]
        public virtual String TargetFolderName { get; set; }

        /// <summary>
        /// UpdateStrategy
        /// </summary>
        [Property(Name = "UpdateStrategy", Column = "update_strategy", TypeType = typeof(Int32))]
        [Description("更新策略")]
        public virtual Int32 UpdateStrategy { get; set; }

        /// <summary>
        /// DeleteStrategy
        /// </summary>
        [Property(Name = "DeleteStrategy", Column = "delete_strategy", TypeType = typeof(Int32))]
        [Description("删除策略")]
        public virtual Int32 DeleteStrategy { get; set; }

        /// <summary>
        /// EndOperationId
        /// </summary>
        [Property(Name = "EndOperationId", Column = "end_operation_id", TypeType = typeof(String), Length = 50)]
        public virtual String EndOperationId { get; set; }

        #endregion
    }
}
