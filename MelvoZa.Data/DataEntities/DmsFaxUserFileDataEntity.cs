using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fax_user_file
	/// </summary>
	[Serializable()]
	public class DmsFaxUserFileDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// Sid is the only field without a null flag. UserId, FileId and FileVerId each start
			/// as null.
			/// </summary>
			protected int _sid;
			protected bool _userIdNotNull;
			protected int _userId;
			protected bool _fileIdNotNull;
			protected int _fileId;
			protected bool _fileVerIdNotNull;
			protected int _fileVerId;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：sid
			/// </summary>
			public int Sid
			{
			
					get{ return _sid; }
					set{ _sid = value; }
			}
			/// <summary>
			/// 映射的字段：user_id
			/// </summary>
			public bool UserIdNotNull
			{
			
						get{ return _userIdNotNull; }
						set{ _userIdNotNull = value; } 
			
			}

			/// <summary>
			/// Assigning UserId marks it present. Set UserIdNotNull to false afterwards to store
			/// null.
			/// </summary>
			public int UserId
			{
			
					get{ return _userId; }
					set{ _userIdNotNull = true; _userId = value; }
			}
			/// <summary>
			/// 映射的字段：file_id
			/// </summary>
			public bool FileIdNotNull
			{
			
						get{ return _fileIdNotNull; }
						set{ _fileIdNotNull = value; } 
			
			}

			public int FileId
			{
			
					get{ return _fileId; }
					set{ _fileIdNotNull = true; _fileId = value; }
			}
			/// <summary>
			/// 映射的字段：file_ver_id
			/// </summary>
			public bool FileVerIdNotNull
			{
			
						get{ return _fileVerIdNotNull; }
						set{ _fileVerIdNotNull = value; } 
			
			}

			/// <summary>
			/// Assigning FileVerId marks it present, so 0 is saved as 0, not as null.
			/// </summary>
			public int FileVerId
			{
			
					get{ return _fileVerId; }
					set{ _fileVerIdNotNull = true; _fileVerId = value; }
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
