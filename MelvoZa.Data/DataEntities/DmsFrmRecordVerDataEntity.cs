/*
 * Holds one version row of a form record file, linked to its file by FileId. It carries version
 * and sub-version numbers, a directory id, a code, a remark, a size, update and create data, and
 * the version's name and extension. FileVerNum and FileSubVerNum may be absent, so each has a
 * NotNull flag that its setter raises; Clone returns a shallow copy.
 */
using System;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsFrmRecordVerDataEntity object for NHibernate mapped table 'dms_frmRecordVer'.
	/// </summary>
	[Serializable]
	public class DmsFrmRecordVerDataEntity : ICloneable
	{
		#region Member Variables

		protected int _fileVerId;
		protected int _fileId;
		protected bool _fileVerNumNotNull;
		/// <summary>
		/// Assigning 0 still raises the flag, so only FileVerNumNotNull separates version 0 from an
		/// unset number.
		/// </summary>
		protected int _fileVerNum;
		protected bool _fileSubVerNumNotNull;
		protected int _fileSubVerNum;
		protected int _dirId;
		protected string _fileVerCode;
		protected string _fileRemark;
		/// <summary>
		/// A long, so a version larger than int's 2,147,483,647 bytes still fits.
		/// </summary>
		protected long _fileSize;
		protected int _fileUpdateType;
		protected int _fileCreateType;
		protected System.DateTime _fileCreateTime;
		protected int _fileCreateOperator;
		protected string _fileVerName;
		protected string _fileVerExtName;

		#endregion

		//DmsFrmRecordVerDataEntity Properties Region

		#region DmsFrmRecordVerDataEntity Properties

		public int FileVerId
		{
			get { return _fileVerId; }
			set { _fileVerId = value; }
		}

		public int FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}

		public bool FileVerNumNotNull
		{
			get { return _fileVerNumNotNull; }
			set { _fileVerNumNotNull = value; }
		}

		public int FileVerNum
		{
			get { return _fileVerNum; }
			set 
			{
				_fileVerNumNotNull = true;
				_fileVerNum = value; 
			}
		}

		public bool FileSubVerNumNotNull
		{
			get { return _fileSubVerNumNotNull; }
			set { _fileSubVerNumNotNull = value; }
		}

		public int FileSubVerNum
		{
			get { return _fileSubVerNum; }
			set 
			{
				_fileSubVerNumNotNull = true;
				_fileSubVerNum = value; 
			}
		}

		public int DirId
		{
			get { return _dirId; }
			set { _dirId = value; }
		}

		public string FileVerCode
		{
			get { return _fileVerCode; }
			set { _fileVerCode = value; }
		}

		public string FileRemark
		{
			get { return _fileRemark; }
			set { _fileRemark = value; }
		}

		public long FileSize
		{
			get { return _fileSize; }
			set { _fileSize = value; }
		}

		public int FileUpdateType
		{
			get { return _fileUpdateType; }
			set { _fileUpdateType = value; }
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

		public string FileVerName
		{
			get { return _fileVerName; }
			set { _fileVerName = value; }
		}

		public string FileVerExtName
		{
			get { return _fileVerExtName; }
			set { _fileVerExtName = value; }
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			// Every field is a value type or an immutable string, so the shallow copy is fully
			// separate.
			return this.MemberwiseClone();
		}

		#endregion
	}
}
