/*
 * Maps a row of dms_uniontask, a task tied to a plan by plan_id. It records counts of completed
 * and failed files, an error code and message, start and end dates, an integer status and a
 * first-sync flag.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// TaskId is generated natively with the S_dms_uniontask sequence where the dialect uses
	/// sequences. TaskEndDate is the only nullable value, so a row can be saved before it has an
	/// end date, while TaskStartDate always holds a value. The task_startDate and task_endDate
	/// column names are mixed case, which counts wherever the database compares identifiers
	/// case-sensitively.
	/// </summary>
	[Class(Table="dms_uniontask")]
	[Serializable]
	public class DmsUnionTaskDataEntity
	{
		#region Private Members

		#endregion

		#region Public Properties
		/// <summary>
		/// TaskId
		/// </summary>
        [Id(0, Name = "TaskId", TypeType = typeof(System.Int32), Column = "task_id")]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_uniontask")]
		public virtual System.Int32 TaskId { get; set; }

		/// <summary>
		/// PlanId
		/// </summary>
		[Property(Name = "PlanId", Column = "plan_id", TypeType = typeof(System.Int32))]
		public virtual System.Int32 PlanId { get; set; }

		/// <summary>
		/// FileCompleted
		/// </summary>
		[Property(Name = "FileCompleted", Column = "file_completed", TypeType = typeof(System.Int32))]
		public virtual System.Int32 FileCompleted { get; set; }

		/// <summary>
		/// FileFailed
		/// </summary>
		[Property(Name = "FileFailed", Column = "file_failed", TypeType = typeof(System.Int32))]
		public virtual System.Int32 FileFailed { get; set; }

		/// <summary>
		/// ErrorCode
		/// </summary>
		[Property(Name = "ErrorCode", Column = "error_code", TypeType = typeof(System.Int32))]
		public virtual System.Int32 ErrorCode { get; set; }

		/// <summary>
		/// ErrorMsg
		/// </summary>
		[Property(Name = "ErrorMsg", Column = "error_msg", TypeType = typeof(System.String), Length = 1000)]
		public virtual System.String ErrorMsg { get; set; }

		/// <summary>
		/// TaskStartDate
		/// </summary>
		[Property(Name = "TaskStartDate", Column = "task_startDate", TypeType = typeof(System.DateTime))]
		public virtual System.DateTime TaskStartDate { get; set; }

		/// <summary>
		/// TaskEndDate
		/// </summary>
		[Property(Name = "TaskEndDate", Column = "task_endDate", TypeType = typeof(System.DateTime))]
		public virtual System.Nullable<System.DateTime> TaskEndDate { get; set; }

		/// <summary>
		/// TaskStatus
		/// </summary>
		[Property(Name = "TaskStatus", Column = "task_status", TypeType = typeof(System.Int32))]
		public virtual System.Int32 TaskStatus { get; set; }

		/// <summary>
		/// IsFirstSync
		/// </summary>
		[Property(Name = "IsFirstSync", Column = "isFirstSync", TypeType = typeof(System.Boolean))]
		public virtual System.Boolean IsFirstSync { get; set; }

		#endregion
	}
}
