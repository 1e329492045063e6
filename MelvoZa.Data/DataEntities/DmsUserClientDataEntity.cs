/*
 * Holds a user id with a client name, IP and MAC address as plain properties. It has no NHibernate
 * mapping attributes, so only code fills it, and Clone returns a shallow copy.
 */
using System;

using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Data entity class.
	/// </summary>
	[Serializable]
	public partial class DmsUserClientDataEntity : ICloneable
	{
		protected int _userId;
		protected string _clientName;
		protected string _clientIp;
		protected string _clientMacAddress;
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
		public string ClientName
		{
			get
			{
				return _clientName;
			}
			set
			{
				_clientName = value;
			}
		}
		public string ClientIp
		{
			get
			{
				return _clientIp;
			}
			set
			{
				_clientIp = value;
			}
		}
		public string ClientMacAddress
		{
			get
			{
				return _clientMacAddress;
			}
			set
			{
				_clientMacAddress = value;
			}
		}
	
		#region ICloneable Members
		/// <summary>
		/// MemberwiseClone copies the int and the string references. Strings are immutable, so the
		/// copy can be changed without affecting the original.
		/// </summary>
		public object Clone()
		{
			return ((DmsUserClientDataEntity)this.MemberwiseClone());
		}
		#endregion
		
	}
}
