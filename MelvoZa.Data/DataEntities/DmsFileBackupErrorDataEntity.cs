using System;
using NHibernate.Mapping.Attributes;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// 表：dms_filebackup_error
	/// </summary>
	[Serializable()]
	public class DmsFileBackupErrorDataEntity : ICloneable
	{			
			#region Private Variables
			/// <summary>
			/// FileVerId has no null flag and identifies the row.
			/// </summary>
			protected int _fileVerId;
			/// <summary>
			/// False until FileId is assigned, so a new record stores a null file id.
			/// </summary>
			protected bool _fileIdNotNull;
			protected int _fileId;
			protected string _fileVerName;
			protected string _fileVerExtName;
			protected string _filePhyStorageName;
			/// <summary>
			/// DateTime cannot be null, so this flag alone decides whether a time is written.
			/// </summary>
			protected bool _fileCreateTimeNotNull;
			protected DateTime _fileCreateTime;
			protected string _fileErrorMsg;
			protected bool _fileErrorCountNotNull;
			protected int _fileErrorCount;
			#endregion //Private Variables
			/// <summary>
			/// 映射的字段：file_ver_id
			/// </summary>
			public int FileVerId
			{
			
					get{ return _fileVerId; }
					set{ _fileVerId = value; }
			}
			/// <summary>
			/// 映射的字段：fileId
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
			/// 映射的字段：file_ver_name
			/// </summary>
			public string FileVerName
			{
			
					get{ return _fileVerName; }
					set{ _fileVerName = value; }
			}
			/// <summary>
			/// 映射的字段：file_ver_ext_name
			/// </summary>
			public string FileVerExtName
			{
			
					get{ return _fileVerExtName; }
					set{ _fileVerExtName = value; }
			}
			/// <summary>
			/// 映射的字段：file_phy_storage_name
			/// </summary>
			public string FilePhyStorageName
			{
			
					get{ return _filePhyStorageName; }
					set{ _filePhyStorageName = value; }
			}
			/// <summary>
			/// 映射的字段：file_create_time
			/// </summary>
			public bool FileCreateTimeNotNull
			{
			
						get{ return _fileCreateTimeNotNull; }
						set{ _fileCreateTimeNotNull = value; } 
			
			}

			/// <summary>
			/// The setter also sets FileCreateTimeNotNull, including when assigned
			/// DateTime.MinValue.
			/// </summary>
			public DateTime FileCreateTime
			{
			
					get{ return _fileCreateTime; }
					set{ _fileCreateTimeNotNull = true; _fileCreateTime = value; }
			}
			/// <summary>
			/// 映射的字段：file_error_msg
			/// </summary>
			public string FileErrorMsg
			{
			
					get{ return _fileErrorMsg; }
					set{ _fileErrorMsg = value; }
			}
			/// <summary>
			/// 映射的字段：file_error_count
			/// </summary>
			public bool FileErrorCountNotNull
			{
			
						get{ return _fileErrorCountNotNull; }
						set{ _fileErrorCountNotNull = value; } 
			
			}

			/// <summary>
			/// Assigning any count, including 0, sets FileErrorCountNotNull.
			/// </summary>
			public int FileErrorCount
			{
			
					get{ return _fileErrorCount; }
					set{ _fileErrorCountNotNull = true; _fileErrorCount = value; }
			}
					/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Shallow copy. The null flags travel with their values.
				return this.MemberwiseClone();
			}
			}
}
