using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// UserMetaAttrPermDataEntity object for NHibernate mapped table 'USER_META_ATTR_PERM'.
	/// </summary>
	[Serializable]
	public class UserMetaAttrPermDataEntity : ICloneable
	{
		#region Member Variables

		protected int _permId;
		protected int _userId;
		protected int _metaAttrId;
		/// <summary>
		/// PermData holds the permission value as a plain int. Its meaning is decided by the
		/// callers.
		/// </summary>
		protected int _permData;

		#endregion

		#region Public Properties

		/// <summary>
		/// Permission Id; primary key
		/// </summary>
		public int PermId
		{
			get { return _permId; }
			set { _permId = value; }
		}

		/// <summary>
		/// User ID, foreign key on SL_USERS(USER_ID)
		/// </summary>
		public int UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		/// <summary>
		/// Meta Attribute ID, foreign key on META_ATTR(META_ATTR_ID)
		/// </summary>
		public int MetaAttrId
		{
			get { return _metaAttrId; }
			set { _metaAttrId = value; }
		}

		/// <summary>
		/// Permission data
		/// </summary>
		public int PermData
		{
			get { return _permData; }
			set { _permData = value; }
		}

		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of a UserMetaAttrPermDataEntity object.
		/// </summary>
		/// <returns>
		/// UserMetaAttrPermDataEntity object.
		/// </returns>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		
		#endregion
	}
}
