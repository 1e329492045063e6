using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fax_outbox
	/// </summary>
	[Serializable()]
	public class DmsFaxOutboxDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// No mapping attributes here. Only fax_sender has a NotNull flag, so the other ints
			/// are always written as values.
			/// </summary>
			protected int _id;
			protected int _fileId;
			protected int _fileVerId;
			/// <summary>
			/// Defaults to false, so the sender is treated as null until FaxSender is assigned.
			/// </summary>
			protected bool _faxSenderNotNull;
			protected int _faxSender;
			protected string _faxNumber;
			protected string _faxReceiver;
			/// <summary>
			/// Non-nullable, so an unset time is DateTime.MinValue rather than null.
			/// </summary>
			protected DateTime _faxCreateTime;
			protected int _faxStatus;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：id
			/// </summary>
			public int Id
			{
			
					get{ return _id; }
					set{ _id = value; }
			}

			/// <summary>
			/// 映射的字段：file_id
			/// </summary>
			public int FileId
			{
			
					get{ return _fileId; }
					set{ _fileId = value; }
			}
			/// <summary>
			/// 映射的字段：file_ver_id
			/// </summary>
			public int FileVerId
			{
			
					get{ return _fileVerId; }
					set{ _fileVerId = value; }
			}
			/// <summary>
			/// 映射的字段：fax_sender
			/// </summary>
			public bool FaxSenderNotNull
			{
			
						get{ return _faxSenderNotNull; }
						set{ _faxSenderNotNull = value; } 
			
			}

			/// <summary>
			/// Assigning a sender also sets FaxSenderNotNull. To store null afterwards, set the
			/// flag back to false.
			/// </summary>
			public int FaxSender
			{
			
					get{ return _faxSender; }
					set{ _faxSenderNotNull = true; _faxSender = value; }
			}
			/// <summary>
			/// 映射的字段：fax_number
			/// </summary>
			public string FaxNumber
			{
			
					get{ return _faxNumber; }
					set{ _faxNumber = value; }
			}
			/// <summary>
			/// 映射的字段：fax_receiver
			/// </summary>
			public string FaxReceiver
			{
			
					get{ return _faxReceiver; }
					set{ _faxReceiver = value; }
			}
			/// <summary>
			/// 映射的字段：fax_create_time
			/// </summary>
			public DateTime FaxCreateTime
			{
			
					get{ return _faxCreateTime; }
					set{ _faxCreateTime = value; }
			}
			/// <summary>
			/// 映射的字段：fax_status
			/// </summary>
			public int FaxStatus
			{
			
					get{ return _faxStatus; }
					set{ _faxStatus = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy. The NotNull flag is copied together with its value.
				return this.MemberwiseClone();
			}
			}
}
