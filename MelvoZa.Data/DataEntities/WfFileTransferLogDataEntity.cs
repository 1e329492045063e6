/*
 * Maps one row of wf_filetransferlog through NHibernate attributes, recording a task id and a plan
 * id with a process key and a process number. The id is generated by the database with the native
 * strategy, using the S_wf_filetransferlog sequence where sequences apply.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "wf_filetransferlog")]
	public class WfFileTransferLogDataEntity
    {
		[Id(0, Name = "Id", Column = "id", TypeType = typeof(int))]
		[Key(1)]
		[Generator(2, Class = "native")]
		[Param(3, Name = "sequence_name", Content = "S_wf_filetransferlog")]
		public virtual int Id
		{
			get;
			set;
		}

		/// <summary>
		/// 任务ID
		/// </summary>
		[Property(Column = "task_id", Name = "TaskId", TypeType = typeof(int))]
		public virtual int TaskId { get; set; }

		/// <summary>
		/// 计划ID
		/// </summary>
		[Property(Column = "plan_id", Name = "PlanId", TypeType = typeof(int))]
		public virtual int PlanId { get; set; }

		/// <summary>
		/// Length = 50 sizes the process key and process number string columns in the generated
		/// mapping.
		/// </summary>
		[Property(Column = "process_key", Name = "ProcessKey", TypeType = typeof(string), Length = 50)]
		public virtual string ProcessKey { get; set; }

		[Property(Column = "process_no", Name = "ProcessNo", TypeType = typeof(string), Length = 50)]
		public virtual string ProcessNo { get; set; }
	}
}
