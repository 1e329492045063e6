/*
 * Maps a row of dms_unionlog to an object. Each row ties the task_id and plan_id columns, which
 * the task and plan entities also use as keys, to an object's id, type, name and path. It also
 * stores a sync status, an operation id, an error code and message, and create and end times.
 * Every member is a virtual auto-property with no logic, so NHibernate can proxy and fill it
 * directly.
 */
using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Data;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// LogId is a string key of up to 50 characters with no Generator attribute, so NHibernate
	/// treats it as assigned and the caller must set it before saving. EndTime carries no TypeType,
	/// so its mapped type is taken from the DateTime property itself.
	/// </summary>
	[Class(Table="dms_unionlog")]
	[Serializable]
	public class DmsUnionLogDataEntity
	{
		#region Private Members

		#endregion

		#region Public Properties

		/// <summary>
		/// LogId
		/// </summary>
		[Id(0, Name = "LogId", TypeType = typeof(System.String), Column = "log_id", Length = 50)]
		public virtual System.String LogId { get; set; }

		/// <summary>
		/// TaskId
		/// </summary>
		[Property(Name = "TaskId", Column = "task_id", TypeType = typeof(System.Int32))]
		public virtual System.Int32 TaskId { get; set; }

		/// <summary>
		/// PlanId
		/// </summary>
		[Property(Name = "PlanId", Column = "plan_id", TypeType = typeof(System.Int32))]
		public virtual System.Int32 PlanId { get; set; }

		/// <summary>
		/// ObjectId
		/// </summary>
		[Property(Name = "ObjectId", Column = "object_id", TypeType = typeof(System.Int32))]
		public virtual System.Int32 ObjectId { get; set; }

		/// <summary>
		/// ObjectType
		/// </summary>
		[Property(Name = "ObjectType", Column = "object_type", TypeType = typeof(System.Int32))]
		public virtual System.Int32 ObjectType { get; set; }

		/// <summary>
		/// ObjectName
		/// </summary>
		[Property(Name = "ObjectName", Column = "object_name", TypeType = typeof(System.String), Length = 255)]
		public virtual System.String ObjectName { get; set; }

		/// <summary>
		/// ObjectPath
		/// </summary>
		[Property(Name = "ObjectPath", Column = "object_path", TypeType = typeof(System.String), Length = 300)]
		public virtual System.String ObjectPath { get; set; }

		/// <summary>
		/// SyncStatus
		/// </summary>
		[Property(Name = "SyncStatus", Column = "sync_status", TypeType = typeof(System.Int32))]
		public virtual System.Int32 SyncStatus { get; set; }

		/// <summary>
		/// CreateTime
		/// </summary>
		[Property(Name = "CreateTime", Column = "create_time", TypeType = typeof(System.DateTime))]
		public virtual System.DateTime CreateTime { get; set; }

		/// <summary>
		/// OperationId
		/// </summary>
		[Property(Name = "OperationId", Column = "operation_id", TypeType = typeof(System.String), Length = 50)]
		public virtual System.String OperationId { get; set; }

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
		/// EndTime
		/// </summary>
		[Property(Column = "end_time")]
		public virtual System.DateTime EndTime { get; set; }

		#endregion
	}
}
