/*
 * Holds a second kind of request record with the same storage rule: each nullable int or DateTime
 * is a value field plus a bool flag that its setter turns on, while strings use null, and Id,
 * ProcIncId and InsertDateTime carry no flag at all. Callers may assign properties in any order,
 * but they must write false to a flag property after the matching value to mark it absent again.
 * Clone duplicates the record together with its flags.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// This has the same pattern as the other request record, without Scope, Aim and the requester
	/// fields, and with recension grade and category added.
	/// </summary>
	[Serializable]
	public class FileURequestInfoDataEntity : System.ICloneable
	{
		#region Variables
		/// <summary>
		/// Id and ProcIncId have no flag, so an unset Id reads as 0 and cannot be told apart from
		/// an assigned 0.
		/// </summary>
		protected int _id;
		protected string _procIncId;
		protected bool _fileIdNotNull;
		protected int _fileId;
		protected string _fileNo;
		protected string _fileName;
		protected bool _secretGradeNotNull;
		protected int _secretGrade;
		protected string _versionNo;
		protected string _influence;
		protected bool _efficientDateTimeStartNotNull;
		protected System.DateTime _efficientDateTimeStart;
		protected bool _efficientDateTimeEndNotNull;
		protected System.DateTime _efficientDateTimeEnd;
		protected bool _causeNotNull;
		protected int _cause;
		protected string _summary;
		protected string _causeDesc;
		protected string _referenceResource;
		protected bool _standardNotNull;
		protected int _standard;
		protected string _endorseUserName;
		protected string _proofUserName;
		/// <summary>
		/// Unlike the effective dates, this has no flag, so a record never given an insert time
		/// reads DateTime.MinValue.
		/// </summary>
		protected System.DateTime _insertDateTime;
		/// <summary>
		/// The recension fields are declared after _insertDateTime but follow the same
		/// value-plus-flag pairing as the ones above.
		/// </summary>
		protected bool _recensionGradeNotNull;
		protected int _recensionGrade;
		protected bool _recensionCategoryNotNull;
		protected int _recensionCategory;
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
		/// Writing false here leaves _fileId unchanged. After FileId = 7 and FileIdNotNull = false,
		/// FileId still reads 7, so readers must test the flag first.
		/// </summary>
		public bool FileIdNotNull
		{
			get { return _fileIdNotNull; }
			set { _fileIdNotNull = value; }
		}
		
		public int FileId
		{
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
		/// A grade of 0 counts as present once assigned here. A 0 read back while
		/// SecretGradeNotNull is false means absent.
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
		
		public System.DateTime EfficientDateTimeStart
		{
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
		/// Start and end are flagged separately and nothing compares them, so a record may hold an
		/// end with no start, or an end earlier than the start.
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
		#region _cause		
		public bool CauseNotNull
		{
			get { return _causeNotNull; }
			set { _causeNotNull = value; }
		}
		
		/// <summary>
		/// Cause is the flagged code, and CauseDesc below is free text with no flag, so either may
		/// be set without the other.
		/// </summary>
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
		public System.DateTime InsertDateTime
		{
			get { return _insertDateTime; }
			set { _insertDateTime = value; }
		}
		#endregion
		#region _recensionGrade		
		/// <summary>
		/// Writing false here after RecensionGrade = 2 leaves 2 stored but reports it absent.
		/// Writing RecensionGrade again turns the flag back on.
		/// </summary>
		public bool RecensionGradeNotNull
		{
			get { return _recensionGradeNotNull; }
			set { _recensionGradeNotNull = value; }
		}
		
		/// <summary>
		/// Setting this marks RecensionGradeNotNull as true, even when the value is 0.
		/// </summary>
		public int RecensionGrade
		{
			set
			{
				_recensionGradeNotNull = true;
				_recensionGrade = value;
			}
			
			get { return _recensionGrade; }
		}
		#endregion
		#region _recensionCategory		
		public bool RecensionCategoryNotNull
		{
			get { return _recensionCategoryNotNull; }
			set { _recensionCategoryNotNull = value; }
		}
		
		/// <summary>
		/// RecensionCategory and RecensionGrade use separate flags, so one can be present while the
		/// other is absent.
		/// </summary>
		public int RecensionCategory
		{
			set
			{
				_recensionCategoryNotNull = true;
				_recensionCategory = value;
			}
			
			get { return _recensionCategory; }
		}
		#endregion
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// This is a shallow copy, and all fields are values or strings.
		/// </summary>
		public object Clone()
		{
			// The cast back from object is left to callers. Each flag in the clone matches the
			// source at the time of the call, and later changes to either record do not reach the
			// other.
			return this.MemberwiseClone();
		}
		#endregion
	}
}
