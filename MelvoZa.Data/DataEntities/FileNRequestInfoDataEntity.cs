/*
 * Holds one request's data as plain fields, where each nullable int or DateTime is stored as a
 * value plus a bool flag, and strings mark absence with null instead. Callers fill it through the
 * properties: assigning a flagged value turns its flag on, and only assigning false to the flag
 * property turns it off, so a reader must check the flag before trusting the value. Clone copies
 * the whole record, flags included, in one MemberwiseClone call.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// This is a request record. Each value-type field that can be null has a NotNull flag that its
	/// setter sets to true.
	/// </summary>
	[Serializable]
	public class FileNRequestInfoDataEntity : System.ICloneable
	{
		#region Variables
		/// <summary>
		/// Id and ProcIncId have no flag, so an unset Id reads as 0 and cannot be told apart from
		/// an assigned 0, and an unset ProcIncId reads as null.
		/// </summary>
		protected int _id;
		protected string _procIncId;
		/// <summary>
		/// Each flag sits just before its value field, and the two form one nullable value. bool
		/// fields default to false, so a new record reports every flagged value as absent.
		/// </summary>
		protected bool _fileIdNotNull;
		protected int _fileId;
		/// <summary>
		/// String fields carry no flag. null is their only absent marker, and an empty string is a
		/// distinct, non-null value.
		/// </summary>
		protected string _fileNo;
		protected string _fileName;
		protected bool _secretGradeNotNull;
		protected int _secretGrade;
		protected string _versionNo;
		protected string _recensionNo;
		protected string _replaceFileNo;
		protected bool _fileCategoryNotNull;
		protected int _fileCategory;
		protected string _influence;
		protected bool _efficientDateTimeStartNotNull;
		protected System.DateTime _efficientDateTimeStart;
		protected bool _efficientDateTimeEndNotNull;
		protected System.DateTime _efficientDateTimeEnd;
		protected bool _fileContentSecretGradeNotNull;
		protected int _fileContentSecretGrade;
		protected bool _causeNotNull;
		protected int _cause;
		protected string _summary;
		protected string _causeDesc;
		protected string _referenceResource;
		protected string _aim;
		protected bool _standardNotNull;
		protected int _standard;
		protected string _scope;
		protected string _responsibility;
		protected bool _requestUserIdNotNull;
		protected int _requestUserId;
		protected bool _requestUserDeptIdNotNull;
		protected int _requestUserDeptId;
		protected string _endorseUserName;
		protected string _proofUserName;
		protected System.DateTime _insertDateTime;
		#endregion
		#region constructor
		
		#endregion
		#region properties
		#region _id		
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}
		#endregion
		#region _procIncId		
		public string ProcIncId
		{
			get { return _procIncId; }
			set { _procIncId = value; }
		}
		#endregion
		#region _fileId		
		/// <summary>
		/// Writing false here marks FileId absent but leaves _fileId as it was. After FileId = 5
		/// then FileIdNotNull = false, FileId still reads 5 while the flag reads false.
		/// </summary>
		public bool FileIdNotNull
		{
			get { return _fileIdNotNull; }
			set { _fileIdNotNull = value; }
		}
		
		/// <summary>
		/// Assigning 0 still sets FileIdNotNull to true, so check the flag, not the value, to tell
		/// whether this is absent.
		/// </summary>
		public int FileId
		{
			// Any assignment, even of the value already stored, turns the flag on. To mark the
			// value absent again, write false to FileIdNotNull after the last write here.
			set
			{
				_fileIdNotNull = true;
				_fileId = value;
			}
			
			get { return _fileId; }
		}
		#endregion
		#region _fileNo		
		public string FileNo
		{
			get { return _fileNo; }
			set { _fileNo = value; }
		}
		#endregion
		#region _fileName		
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		#endregion
		#region _secretGrade		
		public bool SecretGradeNotNull
		{
			get { return _secretGradeNotNull; }
			set { _secretGradeNotNull = value; }
		}
		
		/// <summary>
		/// A grade of 0 assigned here counts as present. A 0 read back while SecretGradeNotNull is
		/// false means absent.
		/// </summary>
		public int SecretGrade
		{
			set
			{
				_secretGradeNotNull = true;
				_secretGrade = value;
			}
			
			get { return _secretGrade; }
		}
		#endregion
		#region _versionNo		
		public string VersionNo
		{
			get { return _versionNo; }
			set { _versionNo = value; }
		}
		#endregion
		#region _recensionNo		
		public string RecensionNo
		{
			get { return _recensionNo; }
			set { _recensionNo = value; }
		}
		#endregion
		#region _replaceFileNo		
		public string ReplaceFileNo
		{
			get { return _replaceFileNo; }
			set { _replaceFileNo = value; }
		}
		#endregion
		#region _fileCategory		
		/// <summary>
		/// The order of calls matters. FileCategoryNotNull = false followed by FileCategory = 3
		/// leaves the flag true, while the reverse order leaves it false with 3 still stored.
		/// </summary>
		public bool FileCategoryNotNull
		{
			get { return _fileCategoryNotNull; }
			set { _fileCategoryNotNull = value; }
		}
		
		public int FileCategory
		{
			set
			{
				_fileCategoryNotNull = true;
				_fileCategory = value;
			}
			
			get { return _fileCategory; }
		}
		#endregion
		#region _influence		
		public string Influence
		{
			get { return _influence; }
			set { _influence = value; }
		}
		#endregion
		#region _efficientDateTimeStart		
		public bool EfficientDateTimeStartNotNull
		{
			get { return _efficientDateTimeStartNotNull; }
			set { _efficientDateTimeStartNotNull = value; }
		}
		
		/// <summary>
		/// While EfficientDateTimeStartNotNull is false, this returns DateTime.MinValue.
		/// </summary>
		public System.DateTime EfficientDateTimeStart
		{
			// Assigning DateTime.MinValue still turns the flag on, so a present start date can
			// equal what an absent one reads as, and only the flag tells them apart.
			set
			{
				_efficientDateTimeStartNotNull = true;
				_efficientDateTimeStart = value;
			}
			
			get { return _efficientDateTimeStart; }
		}
		#endregion
		#region _efficientDateTimeEnd		
		public bool EfficientDateTimeEndNotNull
		{
			get { return _efficientDateTimeEndNotNull; }
			set { _efficientDateTimeEndNotNull = value; }
		}
		
		/// <summary>
		/// While EfficientDateTimeEndNotNull is false, this returns DateTime.MinValue. Nothing here
		/// checks it against the start.
		/// </summary>
		public System.DateTime EfficientDateTimeEnd
		{
			set
			{
				_efficientDateTimeEndNotNull = true;
				_efficientDateTimeEnd = value;
			}
			
			get { return _efficientDateTimeEnd; }
		}
		#endregion
		#region _fileContentSecretGrade		
		public bool FileContentSecretGradeNotNull
		{
			get { return _fileContentSecretGradeNotNull; }
			set { _fileContentSecretGradeNotNull = value; }
		}
		
		/// <summary>
		/// This grade and SecretGrade have separate flags and fields, and setting one leaves the
		/// other's flag unchanged.
		/// </summary>
		public int FileContentSecretGrade
		{
			set
			{
				_fileContentSecretGradeNotNull = true;
				_fileContentSecretGrade = value;
			}
			
			get { return _fileContentSecretGrade; }
		}
		#endregion
		#region _cause		
		/// <summary>
		/// CauseNotNull tracks only Cause. CauseDesc is a string with no flag, so a record can hold
		/// a description while CauseNotNull is false.
		/// </summary>
		public bool CauseNotNull
		{
			get { return _causeNotNull; }
			set { _causeNotNull = value; }
		}
		
		public int Cause
		{
			set
			{
				_causeNotNull = true;
				_cause = value;
			}
			
			get { return _cause; }
		}
		#endregion
		#region _summary		
		public string Summary
		{
			get { return _summary; }
			set { _summary = value; }
		}
		#endregion
		#region _causeDesc		
		public string CauseDesc
		{
			get { return _causeDesc; }
			set { _causeDesc = value; }
		}
		#endregion
		#region _referenceResource		
		public string ReferenceResource
		{
			get { return _referenceResource; }
			set { _referenceResource = value; }
		}
		#endregion
		#region _aim		
		public string Aim
		{
			get { return _aim; }
			set { _aim = value; }
		}
		#endregion
		#region _standard		
		public bool StandardNotNull
		{
			get { return _standardNotNull; }
			set { _standardNotNull = value; }
		}
		
		public int Standard
		{
			set
			{
				_standardNotNull = true;
				_standard = value;
			}
			
			get { return _standard; }
		}
		#endregion
		#region _scope		
		public string Scope
		{
			get { return _scope; }
			set { _scope = value; }
		}
		#endregion
		#region _responsibility		
		public string Responsibility
		{
			get { return _responsibility; }
			set { _responsibility = value; }
		}
		#endregion
		#region _requestUserId		
		public bool RequestUserIdNotNull
		{
			get { return _requestUserIdNotNull; }
			set { _requestUserIdNotNull = value; }
		}
		
		/// <summary>
		/// RequestUserId and RequestUserDeptId are flagged independently, and nothing here requires
		/// the department to be set when the user is.
		/// </summary>
		public int RequestUserId
		{
			set
			{
				_requestUserIdNotNull = true;
				_requestUserId = value;
			}
			
			get { return _requestUserId; }
		}
		#endregion
		#region _requestUserDeptId		
		public bool RequestUserDeptIdNotNull
		{
			get { return _requestUserDeptIdNotNull; }
			set { _requestUserDeptIdNotNull = value; }
		}
		
		public int RequestUserDeptId
		{
			set
			{
				_requestUserDeptIdNotNull = true;
				_requestUserDeptId = value;
			}
			
			get { return _requestUserDeptId; }
		}
		#endregion
		#region _endorseUserName		
		public string EndorseUserName
		{
			get { return _endorseUserName; }
			set { _endorseUserName = value; }
		}
		#endregion
		#region _proofUserName		
		public string ProofUserName
		{
			get { return _proofUserName; }
			set { _proofUserName = value; }
		}
		#endregion
		#region _insertDateTime		
		/// <summary>
		/// This has no NotNull flag, so an unset value cannot be told apart from DateTime.MinValue.
		/// </summary>
		public System.DateTime InsertDateTime
		{
			get { return _insertDateTime; }
			set { _insertDateTime = value; }
		}
		#endregion
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// This is a shallow copy, and all fields are values or strings, so the copy is
		/// independent.
		/// </summary>
		public object Clone()
		{
			// The copy keeps each NotNull flag as it is on the source, so a value marked absent
			// stays absent in the clone. The result is typed object and needs a cast back to
			// FileNRequestInfoDataEntity.
			return this.MemberwiseClone();
		}
		#endregion
	}
}
