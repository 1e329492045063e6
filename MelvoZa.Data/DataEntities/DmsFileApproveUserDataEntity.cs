using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_fileapproveuser
	/// </summary>
	[Serializable()]
	public class DmsFileApproveUserDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// No id field. A row is the pair FileId and UserId.
			/// </summary>
			protected int _fileId;
			protected int _userId;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：fileId
			/// </summary>
			public int FileId
			{
			
					get{ return _fileId; }
					set{ _fileId = value; }
			}
			/// <summary>
			/// 映射的字段：userId
			/// </summary>
			public int UserId
			{
			
					get{ return _userId; }
					set{ _userId = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy of two ints.
				return this.MemberwiseClone();
			}
			}
}
