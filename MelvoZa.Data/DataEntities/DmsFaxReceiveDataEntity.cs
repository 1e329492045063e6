using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fax_receive
	/// </summary>
	[Serializable()]
	public class DmsFaxReceiveDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// FileId is the only column with no NotNull flag and acts as the row's file reference.
			/// </summary>
			protected int _fileId;
			protected string _sendFaxNumber;
			protected string _receiveFaxExtNum;
			/// <summary>
			/// False by default, so the channel counts as null until ReceiveFaxChannel is assigned.
			/// </summary>
			protected bool _receiveFaxChannelNotNull;
			protected int _receiveFaxChannel;
			protected bool _faxPagesNotNull;
			protected int _faxPages;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：file_id
			/// </summary>
			public int FileId
			{
			
					get{ return _fileId; }
					set{ _fileId = value; }
			}
			/// <summary>
			/// 映射的字段：send_fax_number
			/// </summary>
			public string SendFaxNumber
			{
			
					get{ return _sendFaxNumber; }
					set{ _sendFaxNumber = value; }
			}
			/// <summary>
			/// 映射的字段：receive_fax_ext_num
			/// </summary>
			public string ReceiveFaxExtNum
			{
			
					get{ return _receiveFaxExtNum; }
					set{ _receiveFaxExtNum = value; }
			}
			/// <summary>
			/// 映射的字段：receive_fax_channel
			/// </summary>
			public bool ReceiveFaxChannelNotNull
			{
			
						get{ return _receiveFaxChannelNotNull; }
						set{ _receiveFaxChannelNotNull = value; } 
			
			}

			/// <summary>
			/// The setter marks the channel as present. Clearing ReceiveFaxChannelNotNull
			/// afterwards marks it null again without resetting the value.
			/// </summary>
			public int ReceiveFaxChannel
			{
			
					get{ return _receiveFaxChannel; }
					set{ _receiveFaxChannelNotNull = true; _receiveFaxChannel = value; }
			}
			/// <summary>
			/// 映射的字段：fax_pages
			/// </summary>
			public bool FaxPagesNotNull
			{
			
						get{ return _faxPagesNotNull; }
						set{ _faxPagesNotNull = value; } 
			
			}

			/// <summary>
			/// Assigning any page count, including 0, sets FaxPagesNotNull, so 0 pages is distinct
			/// from unknown.
			/// </summary>
			public int FaxPages
			{
			
					get{ return _faxPages; }
					set{ _faxPagesNotNull = true; _faxPages = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				return this.MemberwiseClone();
			}
			}
}
