/*
 * Pairs a user id with a file id as a plain, unmapped object that Clone copies field by field.
 */
using System;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// Data entity class.
	/// </summary>
	[Serializable]
	public partial class DmsUserPublicTopFilesDataEntity : ICloneable
	{
		protected int _userId;
		protected int _fileId;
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
	
		#region ICloneable Members
		public object Clone()
		{
			// Both fields are ints, so the copy is independent of the original.
			return MemberwiseClone();
		}
		#endregion
		
	}
}
