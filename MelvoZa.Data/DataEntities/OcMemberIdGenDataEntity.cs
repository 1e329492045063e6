/*
 * Holds one member-id record: three plain ints and a string code, each stored as given without
 * flags or checks. Unset ints read 0, and Clone returns a memberwise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// OcMemberIdGenDataEntity 的摘要说明。
	/// </summary>
	[Serializable]
	public class OcMemberIdGenDataEntity : ICloneable
	{
		#region 字段定义
		
		protected int _memberId ;
		protected int _instanceId ;
		protected int _memberType ;
		protected string _memberCode ;
		#endregion

		#region 属性定义
		public  int  MemberId
		{
			get { return _memberId; }
			set	{ _memberId = value; }
		}
        
		public  int  InstanceId
		{
			get { return _instanceId; }
			set	{ _instanceId = value; }
		}
        
		/// <summary>
		/// MemberType is a raw int; the class gives its values no meaning.
		/// </summary>
		public  int  MemberType
		{
			get { return _memberType; }
			set	{ _memberType = value; }
		}
        
		public string MemberCode
		{
			get { return _memberCode; }
			set	{ _memberCode = value; }
		}
        
		#endregion
		
		#region ICloneable 接口
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
	}
}
