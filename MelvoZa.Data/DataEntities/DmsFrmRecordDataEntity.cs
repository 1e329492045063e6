/*
 * Holds one form record file row, made of plain fields behind get/set properties. It covers the
 * file's folder, path, guid, name, extension and content type, and two parallel groups of version
 * id, number string, size, code and remark. It also holds state, security level, current operator,
 * owner, creation, modification and archive data. Security level, current operator, archive time
 * and archive operator can be absent, so each has a NotNull flag that its value setter raises.
 * Clone returns a shallow copy.
 */
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsFrmRecordDataEntity object for NHibernate mapped table 'dms_frmRecord'.
	/// </summary>
	[Serializable]
	public class DmsFrmRecordDataEntity : ICloneable
	{
		#region Member Variables

		protected int _fileId;
		protected int _instanceId;
		protected int _folderId;
		/// <summary>
		/// First of the FileCur* group; the FileLast* group below repeats the same five kinds of
		/// value for the other version reference.
		/// </summary>
		protected int _fileCurVerId;
		protected string _fileCurVerNumStr;
		/// <summary>
		/// Sizes are long, so files above int's limit of 2,147,483,647 bytes (about 2 GiB) are held
		/// without overflow.
		/// </summary>
		protected long _fileCurSize;
		protected string _fileCurCode;
		protected string _fileCurRemark;
		protected int _fileLastVerId;
		protected string _fileLastVerNumStr;
		protected long _fileLastSize;
		protected string _fileLastCode;
		protected string _fileLastRemark;
		protected string _fileGuid;
		protected string _filePath;
		protected string _fileName;
		protected string _fileExtName;
		protected string _fileContentType;
		/// <summary>
		/// Nothing in this class derives the total from FileCurSize or FileLastSize, so it changes
		/// only when set.
		/// </summary>
		protected long _fileTotalSize;
		/// <summary>
		/// False by default, so SecurityLevelId counts as absent until its setter runs; the default
		/// 0 is then not a real level.
		/// </summary>
		protected bool _securityLevelIdNotNull;
		protected int _securityLevelId;
		protected int _fileState;
		protected bool _fileCurrentOperatorIdNotNull;
		protected int _fileCurrentOperatorId;
		protected int _fileOwnerId;
		protected int _fileCreateType;
		/// <summary>
		/// Creation and modification times have no NotNull flag, so an unset one simply reads as
		/// DateTime.MinValue.
		/// </summary>
		protected System.DateTime _fileCreateTime;
		protected int _fileCreateOperator;
		protected System.DateTime _fileModifyTime;
		protected int _fileModifyOperator;
		protected bool _fileArchiveTimeNotNull;
		protected System.DateTime _fileArchiveTime;
		protected bool _fileArchiveOperatorNotNull;
		protected int _fileArchiveOperator;
		protected string _incId;
		protected string _fileRemark;
		protected int _fileType;
		protected string _fileLastVerName;
		protected string _fileLastVerExtName;

		#endregion

		//DmsFrmRecordDataEntity Properties Region

		#region DmsFrmRecordDataEntity Properties

		public int FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}

		public int InstanceId
		{
			get { return _instanceId; }
			set { _instanceId = value; }
		}

		public int FolderId
		{
			get { return _folderId; }
			set { _folderId = value; }
		}

		public int FileCurVerId
		{
			get { return _fileCurVerId; }
			set { _fileCurVerId = value; }
		}

		public string FileCurVerNumStr
		{
			get { return _fileCurVerNumStr; }
			set { _fileCurVerNumStr = value; }
		}

		public long FileCurSize
		{
			get { return _fileCurSize; }
			set { _fileCurSize = value; }
		}

		public string FileCurCode
		{
			get { return _fileCurCode; }
			set { _fileCurCode = value; }
		}

		public string FileCurRemark
		{
			get { return _fileCurRemark; }
			set { _fileCurRemark = value; }
		}

		public int FileLastVerId
		{
			get { return _fileLastVerId; }
			set { _fileLastVerId = value; }
		}

		public string FileLastVerNumStr
		{
			get { return _fileLastVerNumStr; }
			set { _fileLastVerNumStr = value; }
		}

		public long FileLastSize
		{
			get { return _fileLastSize; }
			set { _fileLastSize = value; }
		}

		public string FileLastCode
		{
			get { return _fileLastCode; }
			set { _fileLastCode = value; }
		}

		public string FileLastRemark
		{
			get { return _fileLastRemark; }
			set { _fileLastRemark = value; }
		}

		public string FileGuid
		{
			get { return _fileGuid; }
			set { _fileGuid = value; }
		}

		public string FilePath
		{
			get { return _filePath; }
			set { _filePath = value; }
		}

		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		public string FileExtName
		{
			get { return _fileExtName; }
			set { _fileExtName = value; }
		}

		public string FileContentType
		{
			get { return _fileContentType; }
			set { _fileContentType = value; }
		}

		public long FileTotalSize
		{
			get { return _fileTotalSize; }
			set { _fileTotalSize = value; }
		}

		public bool SecurityLevelIdNotNull
		{
			get { return _securityLevelIdNotNull; }
			set { _securityLevelIdNotNull = value; }
		}

		public int SecurityLevelId
		{
			get { return _securityLevelId; }
			set 
			{
				// The flag goes up on any assignment, 0 included, so only the flag tells level 0
				// from no level.
				_securityLevelIdNotNull = true;
				_securityLevelId = value; 
			}
		}

		public int FileState
		{
			get { return _fileState; }
			set { _fileState = value; }
		}

		public bool FileCurrentOperatorIdNotNull
		{
			get { return _fileCurrentOperatorIdNotNull; }
			set { _fileCurrentOperatorIdNotNull = value; }
		}

		public int FileCurrentOperatorId
		{
			get { return _fileCurrentOperatorId; }
			set 
			{
				// To clear the current operator, set FileCurrentOperatorIdNotNull to false after
				// this setter, not before, or the setter turns it back on.
				_fileCurrentOperatorIdNotNull = true;
				_fileCurrentOperatorId = value; 
			}
		}

		public int FileOwnerId
		{
			get { return _fileOwnerId; }
			set { _fileOwnerId = value; }
		}

		public int FileCreateType
		{
			get { return _fileCreateType; }
			set { _fileCreateType = value; }
		}

		public System.DateTime FileCreateTime
		{
			get { return _fileCreateTime; }
			set { _fileCreateTime = value; }
		}

		public int FileCreateOperator
		{
			get { return _fileCreateOperator; }
			set { _fileCreateOperator = value; }
		}

		public System.DateTime FileModifyTime
		{
			get { return _fileModifyTime; }
			set { _fileModifyTime = value; }
		}

		public int FileModifyOperator
		{
			get { return _fileModifyOperator; }
			set { _fileModifyOperator = value; }
		}

		public bool FileArchiveTimeNotNull
		{
			get { return _fileArchiveTimeNotNull; }
			set { _fileArchiveTimeNotNull = value; }
		}

		public System.DateTime FileArchiveTime
		{
			get { return _fileArchiveTime; }
			set 
			{
				// Example: assigning FileArchiveTime and then FileArchiveTimeNotNull = false
				// leaves the time stored but marked absent.
				_fileArchiveTimeNotNull = true;
				_fileArchiveTime = value; 
			}
		}

		public bool FileArchiveOperatorNotNull
		{
			get { return _fileArchiveOperatorNotNull; }
			set { _fileArchiveOperatorNotNull = value; }
		}

		public int FileArchiveOperator
		{
			get { return _fileArchiveOperator; }
			set 
			{
				_fileArchiveOperatorNotNull = true;
				_fileArchiveOperator = value; 
			}
		}

		public string IncId
		{
			get { return _incId; }
			set { _incId = value; }
		}

		public string FileRemark
		{
			get { return _fileRemark; }
			set { _fileRemark = value; }
		}

		public int FileType
		{
			get { return _fileType; }
			set { _fileType = value; }
		}

		public string FileLastVerName
		{
			get { return _fileLastVerName; }
			set { _fileLastVerName = value; }
		}

		public string FileLastVerExtName
		{
			get { return _fileLastVerExtName; }
			set { _fileLastVerExtName = value; }
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			// All fields are value types or immutable strings, so the shallow copy can be changed
			// without touching the original.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
