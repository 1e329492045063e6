using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsArchiveExecDataEntity
	/// </summary>
	[Serializable]
	public class DmsArchiveExecDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// This class has no mapping attributes. Every field is a value type or string, and none
		/// has a null flag, so unset values read as 0, false or MinValue.
		/// </summary>
		protected int _archiveExecId;			// Data Entity's attributes.		
		protected int _instanceId;			// Data Entity's attributes.		
		protected DateTime _archiveTime;			// Data Entity's attributes.		
		protected string _archiveTableName;			// Data Entity's attributes.		
		/// <summary>
		/// ArchiveCount, ArchiveType and ArchiveLogType default to 0 when unset, so 0 cannot be
		/// told apart from an unassigned value.
		/// </summary>
		protected int _archiveCount;			// Data Entity's attributes.		
		protected int _archiveType;			// Data Entity's attributes.		
		protected int _archiveLogType;			// Data Entity's attributes.		
		/// <summary>
		/// The begin and end times are non-nullable, so an unset bound reads as DateTime.MinValue
		/// rather than null.
		/// </summary>
		protected DateTime _archiveLogBeginTime;			// Data Entity's attributes.		
		protected DateTime _archiveLogEndTime;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set ArchiveExecId's value.
		/// </summary>
		public int ArchiveExecId
		{
			get
			{
				return _archiveExecId;
			}
			set
			{
				  _archiveExecId = value;
			}
		}

		/// <summary>
		/// Get set InstanceId's value.
		/// </summary>
		public int InstanceId
		{
			get
			{
				return _instanceId;
			}
			set
			{
				  _instanceId = value;
			}
		}

		/// <summary>
		/// Get set ArchiveTime's value.
		/// </summary>
		public DateTime ArchiveTime
		{
			get
			{
				return _archiveTime;
			}
			set
			{
				  _archiveTime = value;
			}
		}

		/// <summary>
		/// Get set ArchiveTableName's value.
		/// </summary>
		public string ArchiveTableName
		{
			get
			{
				return _archiveTableName;
			}
			set
			{
				  _archiveTableName = value;
			}
		}

		/// <summary>
		/// Get set ArchiveCount's value.
		/// </summary>
		public int ArchiveCount
		{
			get
			{
				return _archiveCount;
			}
			set
			{
				  _archiveCount = value;
			}
		}

		/// <summary>
		/// Get set ArchiveType's value.
		/// </summary>
		public int ArchiveType
		{
			get
			{
				return _archiveType;
			}
			set
			{
				  _archiveType = value;
			}
		}

		/// <summary>
		/// Get set ArchiveLogType's value.
		/// </summary>
		public int ArchiveLogType
		{
			get
			{
				return _archiveLogType;
			}
			set
			{
				  _archiveLogType = value;
			}
		}

		/// <summary>
		/// Get set ArchiveLogBeginTime's value.
		/// </summary>
		public DateTime ArchiveLogBeginTime
		{
			get
			{
				return _archiveLogBeginTime;
			}
			set
			{
				  _archiveLogBeginTime = value;
			}
		}

		/// <summary>
		/// Get set ArchiveLogEndTime's value.
		/// </summary>
		public DateTime ArchiveLogEndTime
		{
			get
			{
				return _archiveLogEndTime;
			}
			set
			{
				  _archiveLogEndTime = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// The copy shares only immutable strings, so setting ArchiveTableName or any other
   			// property on it leaves the original unchanged.
   			return MemberwiseClone();
		}

		#endregion
	}
}
