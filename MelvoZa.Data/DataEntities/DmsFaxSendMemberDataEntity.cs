using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_faxsendmember
	/// </summary>
	[Serializable()]
	public class DmsFaxSendMemberDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// No mapping attributes and no single id. A row is told apart only by FaxSendId,
			/// MemberType and MemberId together.
			/// </summary>
			protected int _faxSendId;
			protected int _memberType;
			protected int _memberId;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：fax_send_id
			/// </summary>
			public int FaxSendId
			{
			
					get{ return _faxSendId; }
					set{ _faxSendId = value; }
			}
			/// <summary>
			/// 映射的字段：member_type
			/// </summary>
			public int MemberType
			{
			
					get{ return _memberType; }
					set{ _memberType = value; }
			}
			/// <summary>
			/// 映射的字段：member_id
			/// </summary>
			public int MemberId
			{
			
					get{ return _memberId; }
					set{ _memberId = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy of three ints.
				return this.MemberwiseClone();
			}
			}
}
