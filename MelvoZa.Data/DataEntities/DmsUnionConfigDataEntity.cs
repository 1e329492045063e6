/*
 * Maps one row of the dms_unionconfig table to an object through NHibernate mapping attributes.
 * Each row holds an integer key, the plan_id it belongs to, and three integer settings: thread
 * count, byte size and progress file size.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Properties are virtual so NHibernate can proxy them. Id uses the native generator with no
	/// sequence_name parameter, unlike the plan and task entities.
	/// </summary>
	[Class(Table="dms_unionconfig")]
	[Serializable]
	public class DmsUnionConfigDataEntity
	{
		#region Private Members

		#endregion

		#region Public Properties
		/// <summary>
		/// Id
		/// </summary>
		[Id(0, Name = "Id", TypeType = typeof(System.Int32), Column = "id")]
		[Key(1)]
        [Generator(2, Class = "native")]
		public virtual System.Int32 Id { get; set; }

		/// <summary>
		/// PlanId
		/// </summary>
		[Property(Column = "plan_id", TypeType = typeof(System.Int32))]
		public virtual System.Int32 PlanId { get; set; }

		/// <summary>
		/// threadCount
		/// </summary>
		[Property(Column = "threadCount", TypeType = typeof(System.Int32))]
		public virtual System.Int32 ThreadCount { get; set; }

		/// <summary>
		/// byteSize
		/// </summary>
		[Property(Column = "byteSize", TypeType = typeof(System.Int32))]
		public virtual System.Int32 ByteSize { get; set; }

		/// <summary>
		/// progressFileSize
		/// </summary>
		[Property(Column = "progressFileSize", TypeType = typeof(System.Int32))]
		public virtual System.Int32 ProgressFileSize { get; set; }

		#endregion
	}
}
