/*
 * Pairs a user id with a folder id as a plain, unmapped object that Clone copies field by field.
 */
using System;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Data entity class.
	/// </summary>
	[Serializable]
	public partial class DmsUserPublicTopFoldersDataEntity : ICloneable
	{
		protected int _userId;
		protected int _folderId;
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
		public int FolderId
		{
			get
			{
				return _folderId;
			}
			set
			{
				_folderId = value;
			}
		}
	
		#region ICloneable Members
		public object Clone()
		{
			// Both fields are ints, so the shallow copy shares nothing with the original.
			return MemberwiseClone();
		}
		#endregion
		
	}
}
