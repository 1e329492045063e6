using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// UserMetaTypePermDataEntity object for NHibernate mapped table 'USER_META_TYPE_PERM'.
	/// </summary>
	[Serializable]
	public class UserMetaTypePermDataEntity : ICloneable
	{
		#region Member Variables

		protected int _permId;
		protected int _userId;
		protected int _metaTypeId;
		/// <summary>
		/// PermData is a raw int, and how it is read is left to the callers.
		/// </summary>
		protected int _permData;

		#endregion

		#region Public Properties

		/// <summary>
		/// Permission ID; primary key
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
		/// Meta type ID, foreign key on META_TYPES(META_TYPE_ID)
		/// </summary>
		public int MetaTypeId
		{
			get { return _metaTypeId; }
			set { _metaTypeId = value; }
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
		/// Creates a copy of a UserMetaTypePermDataEntity object.
		/// </summary>
		/// <returns>
		/// UserMetaTypePermDataEntity object.
		/// </returns>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		
		#endregion
	}
}
