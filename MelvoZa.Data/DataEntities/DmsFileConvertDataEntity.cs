/*
 * Holds a record of one file conversion with no NHibernate mapping attributes: source file
 * details, the PDF step, the final converted output and overall status. Each int, long or DateTime
 * value is paired with a bool flag, and the value setter sets that flag to true. The flag
 * therefore tells an explicit value, even 0 or DateTime.MinValue, from one never assigned. String
 * fields carry no flag and use null for absent. Clone returns a memberwise copy that is
 * independent of the original, because every field is a value type or an immutable string.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsFileConvertDataEntity : ICloneable
    {
		#region 字段定义
		/// <summary>
		/// Fields are protected, so a subclass that writes, say, _pageCount directly leaves
		/// _pageCountNotNull unchanged. Only the public setters keep each pair in step.
		/// </summary>
		protected string _fileConvertKey;
		/// <summary>
		/// Each NotNull flag starts false, the bool default, which matches a value field still
		/// holding its type default.
		/// </summary>
		protected bool _createDataTimeNotNull;
		protected DateTime _createDataTime;
		protected bool _lastEditDateTimeNotNull;
		protected DateTime _lastEditDateTime;
		protected string _convertServerKey;
		protected bool _pageCountNotNull;
		protected int _pageCount;
		protected bool _statusNotNull;
		protected int _status;
		protected string _convertMessage;
		protected string _cmdDetailMessage;
		protected bool _isPagingNotNull;
		protected int _isPaging;
		protected bool _isHandNotNull;
		protected int _isHand;
		protected string _convertModelName;
		protected bool _sourceFileIdNotNull;
		protected int _sourceFileId;
		protected bool _sourceFileVerIdNotNull;
		protected int _sourceFileVerId;
		protected string _sourceExtension;
		protected bool _sourceFileLengthNotNull;
		protected long _sourceFileLength;
		protected string _sourceFileName;
		protected bool _sourceFolderIdNotNull;
		protected int _sourceFolderId;
		protected bool _sourceFileAreaIdNotNull;
		protected int _sourceFileAreaId;
		protected string _sourceFileTypeName;
		protected string _sourceFilePath;
		protected string _pdfFileKey;
		protected string _pdfFileName;
		protected string _pdfFileExtension;
		protected bool _pdfFileLengthNotNull;
		protected long _pdfFileLength;
		protected string _pdfFilePath;
		protected string _pdfConverterName;
		protected bool _pdfResultValueNotNull;
		protected int _pdfResultValue;
		protected string _pdfConvertMessage;
		protected bool _pdfStartTimeNotNull;
		protected DateTime _pdfStartTime;
		protected bool _pdfEndTimeNotNull;
		protected DateTime _pdfEndTime;
		protected string _convertFileKey;
		protected string _convertFileName;
		protected string _convertFileExtension;
		protected bool _convertFileLengthNotNull;
		protected long _convertFileLength;
		protected string _convertFilePath;
		protected string _convertFileTypeName;
		protected string _converterName;
		protected bool _convertStartTimeNotNull;
		protected DateTime _convertStartTime;
		protected bool _convertEndTimeNotNull;
		protected DateTime _convertEndTime;
		protected bool _convertHaveChildNotNull;
		protected int _convertHaveChild;
		#endregion

		#region 属性定义
		public string FileConvertKey
		{
			get
			{
				return  _fileConvertKey;
			}
			set
			{
				_fileConvertKey = value;
			}
		}
		/// <summary>
		/// Setting CreateDataTimeNotNull to false marks the time as absent without clearing
		/// _createDataTime, so the getter still returns the old value. Readers must check the flag
		/// first.
		/// </summary>
		public bool CreateDataTimeNotNull
		{
			get
			{
				return _createDataTimeNotNull;
			}
			set
			{
				_createDataTimeNotNull = value;
			}
		}
		/// <summary>
		/// Before any assignment the getter returns DateTime.MinValue and the flag is false. After
		/// CreateDataTime = DateTime.MinValue it returns the same value, but the flag is true.
		/// </summary>
		public DateTime CreateDataTime
		{
			get
			{
				return  _createDataTime;
			}
			set
			{
				_createDataTimeNotNull = true;
				_createDataTime = value;
			}
		}
		public bool LastEditDateTimeNotNull
		{
			get
			{
				return _lastEditDateTimeNotNull;
			}
			set
			{
				_lastEditDateTimeNotNull = value;
			}
		}
		public DateTime LastEditDateTime
		{
			get
			{
				return  _lastEditDateTime;
			}
			set
			{
				_lastEditDateTimeNotNull = true;
				_lastEditDateTime = value;
			}
		}
		public string ConvertServerKey
		{
			get
			{
				return  _convertServerKey;
			}
			set
			{
				_convertServerKey = value;
			}
		}
		public bool PageCountNotNull
		{
			get
			{
				return _pageCountNotNull;
			}
			set
			{
				_pageCountNotNull = value;
			}
		}
		/// <summary>
		/// Example: PageCount = 0 leaves PageCount at 0 but turns PageCountNotNull from false to
		/// true, recording an explicit zero.
		/// </summary>
		public int PageCount
		{
			get
			{
				return  _pageCount;
			}
			set
			{
				_pageCountNotNull = true;
				_pageCount = value;
			}
		}
		public bool StatusNotNull
		{
			get
			{
				return _statusNotNull;
			}
			set
			{
				_statusNotNull = value;
			}
		}
		/// <summary>
		/// Status follows the same pair rule. The meaning of its numbers is not defined in this
		/// class.
		/// </summary>
		public int Status
		{
			get
			{
				return  _status;
			}
			set
			{
				_statusNotNull = true;
				_status = value;
			}
		}
		/// <summary>
		/// ConvertMessage and CmdDetailMessage are strings with no flag, so null is the only way to
		/// mark them absent; an empty string is kept as a value.
		/// </summary>
		public string ConvertMessage
		{
			get
			{
				return  _convertMessage;
			}
			set
			{
				_convertMessage = value;
			}
		}
		public string CmdDetailMessage
		{
			get
			{
				return  _cmdDetailMessage;
			}
			set
			{
				_cmdDetailMessage = value;
			}
		}
		public bool IsPagingNotNull
		{
			get
			{
				return _isPagingNotNull;
			}
			set
			{
				_isPagingNotNull = value;
			}
		}
		/// <summary>
		/// IsPaging is an int, not a bool, so any number is stored and sets IsPagingNotNull, not
		/// only 0 and 1.
		/// </summary>
		public int IsPaging
		{
			get
			{
				return  _isPaging;
			}
			set
			{
				_isPagingNotNull = true;
				_isPaging = value;
			}
		}
		public bool IsHandNotNull
		{
			get
			{
				return _isHandNotNull;
			}
			set
			{
				_isHandNotNull = value;
			}
		}
		/// <summary>
		/// Assigning IsHand also sets IsHandNotNull. The reverse never happens: setting the flag
		/// leaves _isHand untouched.
		/// </summary>
		public int IsHand
		{
			get
			{
				return  _isHand;
			}
			set
			{
				_isHandNotNull = true;
				_isHand = value;
			}
		}
		public string ConvertModelName
		{
			get
			{
				return  _convertModelName;
			}
			set
			{
				_convertModelName = value;
			}
		}
		public bool SourceFileIdNotNull
		{
			get
			{
				return _sourceFileIdNotNull;
			}
			set
			{
				_sourceFileIdNotNull = value;
			}
		}
		public int SourceFileId
		{
			get
			{
				return  _sourceFileId;
			}
			set
			{
				_sourceFileIdNotNull = true;
				_sourceFileId = value;
			}
		}
		public bool SourceFileVerIdNotNull
		{
			get
			{
				return _sourceFileVerIdNotNull;
			}
			set
			{
				_sourceFileVerIdNotNull = value;
			}
		}
		public int SourceFileVerId
		{
			get
			{
				return  _sourceFileVerId;
			}
			set
			{
				_sourceFileVerIdNotNull = true;
				_sourceFileVerId = value;
			}
		}
		public string SourceExtension
		{
			get
			{
				return  _sourceExtension;
			}
			set
			{
				_sourceExtension = value;
			}
		}
		public bool SourceFileLengthNotNull
		{
			get
			{
				return _sourceFileLengthNotNull;
			}
			set
			{
				_sourceFileLengthNotNull = value;
			}
		}
		/// <summary>
		/// Lengths are long, so sizes above int.MaxValue fit. As with the other pairs,
		/// SourceFileLength = 0 still sets SourceFileLengthNotNull.
		/// </summary>
		public long SourceFileLength
		{
			get
			{
				return  _sourceFileLength;
			}
			set
			{
				_sourceFileLengthNotNull = true;
				_sourceFileLength = value;
			}
		}
		public string SourceFileName
		{
			get
			{
				return  _sourceFileName;
			}
			set
			{
				_sourceFileName = value;
			}
		}
		public bool SourceFolderIdNotNull
		{
			get
			{
				return _sourceFolderIdNotNull;
			}
			set
			{
				_sourceFolderIdNotNull = value;
			}
		}
		/// <summary>
		/// SourceFolderId and SourceFileAreaId are independent pairs; setting one leaves the
		/// other's flag as it was.
		/// </summary>
		public int SourceFolderId
		{
			get
			{
				return  _sourceFolderId;
			}
			set
			{
				_sourceFolderIdNotNull = true;
				_sourceFolderId = value;
			}
		}
		public bool SourceFileAreaIdNotNull
		{
			get
			{
				return _sourceFileAreaIdNotNull;
			}
			set
			{
				_sourceFileAreaIdNotNull = value;
			}
		}
		public int SourceFileAreaId
		{
			get
			{
				return  _sourceFileAreaId;
			}
			set
			{
				_sourceFileAreaIdNotNull = true;
				_sourceFileAreaId = value;
			}
		}
		public string SourceFileTypeName
		{
			get
			{
				return  _sourceFileTypeName;
			}
			set
			{
				_sourceFileTypeName = value;
			}
		}
		public string SourceFilePath
		{
			get
			{
				return  _sourceFilePath;
			}
			set
			{
				_sourceFilePath = value;
			}
		}
		public string PdfFileKey
		{
			get
			{
				return  _pdfFileKey;
			}
			set
			{
				_pdfFileKey = value;
			}
		}
		public string PdfFileName
		{
			get
			{
				return  _pdfFileName;
			}
			set
			{
				_pdfFileName = value;
			}
		}
		public string PdfFileExtension
		{
			get
			{
				return  _pdfFileExtension;
			}
			set
			{
				_pdfFileExtension = value;
			}
		}
		public bool PdfFileLengthNotNull
		{
			get
			{
				return _pdfFileLengthNotNull;
			}
			set
			{
				_pdfFileLengthNotNull = value;
			}
		}
		/// <summary>
		/// PdfFileLength is tracked apart from ConvertFileLength, each with its own flag. A record
		/// can therefore have a PDF length set while the converted length is still marked absent.
		/// </summary>
		public long PdfFileLength
		{
			get
			{
				return  _pdfFileLength;
			}
			set
			{
				_pdfFileLengthNotNull = true;
				_pdfFileLength = value;
			}
		}
		public string PdfFilePath
		{
			get
			{
				return  _pdfFilePath;
			}
			set
			{
				_pdfFilePath = value;
			}
		}
		public string PdfConverterName
		{
			get
			{
				return  _pdfConverterName;
			}
			set
			{
				_pdfConverterName = value;
			}
		}
		public bool PdfResultValueNotNull
		{
			get
			{
				return _pdfResultValueNotNull;
			}
			set
			{
				_pdfResultValueNotNull = value;
			}
		}
		/// <summary>
		/// PdfResultValue holds an int result with its own flag, while the PdfConvertMessage string
		/// beside it has none.
		/// </summary>
		public int PdfResultValue
		{
			get
			{
				return  _pdfResultValue;
			}
			set
			{
				_pdfResultValueNotNull = true;
				_pdfResultValue = value;
			}
		}
		public string PdfConvertMessage
		{
			get
			{
				return  _pdfConvertMessage;
			}
			set
			{
				_pdfConvertMessage = value;
			}
		}
		public bool PdfStartTimeNotNull
		{
			get
			{
				return _pdfStartTimeNotNull;
			}
			set
			{
				_pdfStartTimeNotNull = value;
			}
		}
		/// <summary>
		/// PdfStartTime and PdfEndTime each set only their own flag, so a start can be recorded
		/// while the end is still marked absent.
		/// </summary>
		public DateTime PdfStartTime
		{
			get
			{
				return  _pdfStartTime;
			}
			set
			{
				_pdfStartTimeNotNull = true;
				_pdfStartTime = value;
			}
		}
		public bool PdfEndTimeNotNull
		{
			get
			{
				return _pdfEndTimeNotNull;
			}
			set
			{
				_pdfEndTimeNotNull = value;
			}
		}
		public DateTime PdfEndTime
		{
			get
			{
				return  _pdfEndTime;
			}
			set
			{
				_pdfEndTimeNotNull = true;
				_pdfEndTime = value;
			}
		}
		public string ConvertFileKey
		{
			get
			{
				return  _convertFileKey;
			}
			set
			{
				_convertFileKey = value;
			}
		}
		public string ConvertFileName
		{
			get
			{
				return  _convertFileName;
			}
			set
			{
				_convertFileName = value;
			}
		}
		public string ConvertFileExtension
		{
			get
			{
				return  _convertFileExtension;
			}
			set
			{
				_convertFileExtension = value;
			}
		}
		public bool ConvertFileLengthNotNull
		{
			get
			{
				return _convertFileLengthNotNull;
			}
			set
			{
				_convertFileLengthNotNull = value;
			}
		}
		public long ConvertFileLength
		{
			get
			{
				return  _convertFileLength;
			}
			set
			{
				_convertFileLengthNotNull = true;
				_convertFileLength = value;
			}
		}
		public string ConvertFilePath
		{
			get
			{
				return  _convertFilePath;
			}
			set
			{
				_convertFilePath = value;
			}
		}
		public string ConvertFileTypeName
		{
			get
			{
				return  _convertFileTypeName;
			}
			set
			{
				_convertFileTypeName = value;
			}
		}
		public string ConverterName
		{
			get
			{
				return  _converterName;
			}
			set
			{
				_converterName = value;
			}
		}
		public bool ConvertStartTimeNotNull
		{
			get
			{
				return _convertStartTimeNotNull;
			}
			set
			{
				_convertStartTimeNotNull = value;
			}
		}
		/// <summary>
		/// The converted output keeps its own start and end pair, separate from the PDF times
		/// above.
		/// </summary>
		public DateTime ConvertStartTime
		{
			get
			{
				return  _convertStartTime;
			}
			set
			{
				_convertStartTimeNotNull = true;
				_convertStartTime = value;
			}
		}
		public bool ConvertEndTimeNotNull
		{
			get
			{
				return _convertEndTimeNotNull;
			}
			set
			{
				_convertEndTimeNotNull = value;
			}
		}
		public DateTime ConvertEndTime
		{
			get
			{
				return  _convertEndTime;
			}
			set
			{
				_convertEndTimeNotNull = true;
				_convertEndTime = value;
			}
		}
		public bool ConvertHaveChildNotNull
		{
			get
			{
				return _convertHaveChildNotNull;
			}
			set
			{
				_convertHaveChildNotNull = value;
			}
		}
		/// <summary>
		/// ConvertHaveChild is an int with a flag; assigning any value, including 0, marks it
		/// present.
		/// </summary>
		public int ConvertHaveChild
		{
			get
			{
				return  _convertHaveChild;
			}
			set
			{
				_convertHaveChildNotNull = true;
				_convertHaveChild = value;
			}
		}
		#endregion

        #region ICloneable 成员
       /// <summary>
       /// Example: after var c = (DmsFileConvertDataEntity)e.Clone(); c.PageCount = 5, both
       /// e.PageCount and e.PageCountNotNull keep their earlier values.
       /// </summary>
       public object Clone()
        {
            // MemberwiseClone creates an object of the runtime type. Cloning a subclass instance
            // therefore returns that subclass with its extra fields copied too, and the cast to
            // the base type succeeds.
            DmsFileConvertDataEntity data = (DmsFileConvertDataEntity)MemberwiseClone();
            
            // The copy is returned as object to satisfy ICloneable, so callers cast it back.
            return data;
        }
        #endregion
    }
}
