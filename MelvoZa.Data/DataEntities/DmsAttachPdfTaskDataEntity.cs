using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// MelvoZa.Data.DataEntities.DmsAttachPdfTaskDataEntity
	/// </summary>
	[Serializable]
	public class DmsAttachPdfTaskDataEntity : ICloneable
	{
		#region Private Members
		/// <summary>
		/// FileId, InstanceId, UserId and AttachResult are always treated as present. AttachId,
		/// AttachType and UpdateTime each carry a NotNull flag.
		/// </summary>
		protected int _fileId;			// Data Entity's attributes.		
		protected int _instanceId;			// Data Entity's attributes.		
		/// <summary>
		/// UserId is an int here, while the annotation classes keep a string UserId.
		/// </summary>
		protected int _userId;			// Data Entity's attributes.		
		protected int _attachResult;			// Data Entity's attributes.		
		protected bool _attachIdNotNull;			// Data Entity's attributes.		
		protected int _attachId;			// Data Entity's attributes.		
		protected bool _attachTypeNotNull;			// Data Entity's attributes.		
		protected int _attachType;			// Data Entity's attributes.		
		protected bool _updateTimeNotNull;			// Data Entity's attributes.		
		protected DateTime _updateTime;			// Data Entity's attributes.		
		#endregion
		
		
		/// <summary>
		/// Get set FileId's value.
		/// </summary>
		public int FileId
		{
			get
			{
				return _fileId;
			}
			set
			{
				  _fileId = value;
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
		/// Get set UserId's value.
		/// </summary>
		public int UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				  _userId = value;
			}
		}

		/// <summary>
		/// Get set AttachResult's value.
		/// </summary>
		public int AttachResult
		{
			get
			{
				return _attachResult;
			}
			set
			{
				  _attachResult = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether AttachIdNotNull is not null or not.
		/// </summary>
		public bool AttachIdNotNull
		{
			get
			{
				return _attachIdNotNull;
			}
			set
			{
				  // Setting this to false marks AttachId as null but leaves the stored number in
				  // place.
				  _attachIdNotNull = value;
			}
		}

		/// <summary>
		/// Get set AttachId's value.
		/// </summary>
		public int AttachId
		{
			get
			{
				return _attachId;
			}
			set
			{
				  // Any assignment, including 0, sets the flag to true. To store null, set
				  // AttachIdNotNull to false afterwards, not before.
				  _attachIdNotNull = true;
				  _attachId = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether AttachTypeNotNull is not null or not.
		/// </summary>
		public bool AttachTypeNotNull
		{
			get
			{
				return _attachTypeNotNull;
			}
			set
			{
				  _attachTypeNotNull = value;
			}
		}

		/// <summary>
		/// Get set AttachType's value.
		/// </summary>
		public int AttachType
		{
			get
			{
				return _attachType;
			}
			set
			{
				  // AttachType reads as 0 when unset, so check AttachTypeNotNull before using it.
				  _attachTypeNotNull = true;
				  _attachType = value;
			}
		}

		/// <summary>
		/// Get or set the value indicating whether UpdateTimeNotNull is not null or not.
		/// </summary>
		public bool UpdateTimeNotNull
		{
			get
			{
				return _updateTimeNotNull;
			}
			set
			{
				  _updateTimeNotNull = value;
			}
		}

		/// <summary>
		/// Get set UpdateTime's value.
		/// </summary>
		public DateTime UpdateTime
		{
			get
			{
				return _updateTime;
			}
			set
			{
				  // Until assigned, UpdateTime holds DateTime.MinValue with UpdateTimeNotNull
				  // false. Assigning any time, even MinValue, marks it present.
				  _updateTimeNotNull = true;
				  _updateTime = value;
			}
		}

		#region ICloneable Members

		public object Clone()
		{
   			// Flags are copied with their values, so the clone keeps the same null state for
   			// AttachId, AttachType and UpdateTime.
   			return MemberwiseClone();
		}

		#endregion
	}
}
