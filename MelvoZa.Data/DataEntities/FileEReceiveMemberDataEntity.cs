/*
 * Holds one member record as a plain serializable class with no NHibernate attributes. The record
 * has an int id, a ProcIncId string, a name and three optional ints. MemberType, MemberId and Type
 * each pair with a NotNull flag, and their setters store the value and raise the flag. This lets a
 * caller tell an assigned zero from a value never set. Clone returns a field-by-field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class FileEReceiveMemberDataEntity : System.ICloneable
	{
		#region Variables
		protected int _id;
		protected string _procIncId;
		protected string _memberName;
		protected bool _memberTypeNotNull;
		protected int _memberType;
		protected bool _memberIdNotNull;
		protected int _memberId;
		protected bool _typeNotNull;
		protected int _type;
		#endregion
		#region constructor
		
		#endregion
		#region properties
		#region _id		
		/// <summary>
		/// Id has no NotNull flag, so an unset Id reads as 0, the same as an assigned zero.
		/// </summary>
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}
		#endregion
		#region _procIncId		
		public string ProcIncId
		{
			get { return _procIncId; }
			set { _procIncId = value; }
		}
		#endregion
		#region _memberName		
		public string MemberName
		{
			get { return _memberName; }
			set { _memberName = value; }
		}
		#endregion
		#region _memberType		
		/// <summary>
		/// Setting this flag to false marks MemberType as absent but does not clear _memberType, so
		/// the getter still returns the old number. Setting it to true alone leaves the value at 0.
		/// </summary>
		public bool MemberTypeNotNull
		{
			get { return _memberTypeNotNull; }
			set { _memberTypeNotNull = value; }
		}
		
		public int MemberType
		{
			set
			{
				_memberTypeNotNull = true;
				_memberType = value;
			}
			
			get { return _memberType; }
		}
		#endregion
		#region _memberId		
		public bool MemberIdNotNull
		{
			get { return _memberIdNotNull; }
			set { _memberIdNotNull = value; }
		}
		
		public int MemberId
		{
			set
			{
				_memberIdNotNull = true;
				_memberId = value;
			}
			
			get { return _memberId; }
		}
		#endregion
		#region _type		
		public bool TypeNotNull
		{
			get { return _typeNotNull; }
			set { _typeNotNull = value; }
		}
		
		public int Type
		{
			set
			{
				_typeNotNull = true;
				_type = value;
			}
			
			get { return _type; }
		}
		#endregion
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// MemberwiseClone makes a shallow copy. Every field is an int, a bool or an immutable
		/// string, so the clone, including its NotNull flags, shares no mutable state with the
		/// original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
