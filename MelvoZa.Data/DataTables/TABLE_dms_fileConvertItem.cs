/*
 * Wraps one fixed table name in a table prefix and suffix character, and twenty-two fixed column
 * names in a field prefix and suffix character. The constructor stores the four characters and
 * builds every quoted string once from the private name literals. The public *_QUOTED properties
 * then return those cached strings unchanged. Twenty of the column literals, FileConvertKey and
 * the Pdf* and Convert* groups, are spelled the same as in TABLE_dms_fileConvert, so two objects
 * given the same field characters produce equal strings for them. FileConvertItemKey and PageIndex
 * appear only here.
 */
using System;


namespace MelvoZa.Data.DataTables
{
	
	
	/// <summary>
	/// Holds no static state, so each instance keeps its own delimiters and quoted strings.
	/// </summary>
	public class TABLE_dms_fileConvertItem
	{
        #region

        /// <summary>

        /// 前辍符号

        /// </summary>

        private char _tablePrefix;
        /// <summary>

        /// TABLE后辍符号

        /// </summary>
        private char _tableSuffix;
        /// <summary>

        /// FIELD前辍符号

        /// </summary>
        private char _fieldPrefix;
        /// <summary>

        /// FIELD后辍符号

        /// </summary>
        private char _fieldSuffix;

        /// <summary>

        /// 加了前辍符号和后辍符号的表名  Table_Name

        /// </summary>

        private String _TABLE_NAME_QUOTED;

        /// <summary>

        /// TABLE表的名称

        /// </summary>

        private string TABLE_NAME
        {
            // This is the bare name the constructor wraps. It is 19 characters, so with any
            // one-character prefix and suffix the quoted table name is 21.
            get { return "dms_fileConvertItem"; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的表名  Table_Name

        /// </summary>

        public string TABLE_NAME_QUOTED
        {
            // Returns the cached table string, for example [dms_fileConvertItem] for '[' and ']'.
            // The field characters have no effect on it.
            get { return _TABLE_NAME_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_FileConvertItemKey

        /// </summary>

        private String _FIELD_FileConvertItemKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_FileConvertItemKey_QUOTED
        {
            // With a double-quote character on both sides this reads "FileConvertItemKey".
            get { return _FIELD_FileConvertItemKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_FileConvertKey

        /// </summary>

        private String _FIELD_FileConvertKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_FileConvertKey_QUOTED
        {
            // This is the same literal as FIELD_FileConvertKey in TABLE_dms_fileConvert. It equals
            // that class's FIELD_FileConvertKey_QUOTED when both objects were built with the same
            // field prefix and suffix, and differs otherwise.
            get { return _FIELD_FileConvertKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfFileKey

        /// </summary>

        private String _FIELD_PdfFileKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfFileKey_QUOTED
        {
            // The Pdf* getters from here through FIELD_PdfEndTime_QUOTED return strings built the
            // same way, and none of them is null once the constructor has returned.
            get { return _FIELD_PdfFileKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfFileName

        /// </summary>

        private String _FIELD_PdfFileName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfFileName_QUOTED
        {
            get { return _FIELD_PdfFileName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfFileExtension

        /// </summary>

        private String _FIELD_PdfFileExtension_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfFileExtension_QUOTED
        {
            get { return _FIELD_PdfFileExtension_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfFileLength

        /// </summary>

        private String _FIELD_PdfFileLength_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfFileLength_QUOTED
        {
            get { return _FIELD_PdfFileLength_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfFilePath

        /// </summary>

        private String _FIELD_PdfFilePath_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfFilePath_QUOTED
        {
            get { return _FIELD_PdfFilePath_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfConverterName

        /// </summary>

        private String _FIELD_PdfConverterName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfConverterName_QUOTED
        {
            get { return _FIELD_PdfConverterName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfResultValue

        /// </summary>

        private String _FIELD_PdfResultValue_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfResultValue_QUOTED
        {
            get { return _FIELD_PdfResultValue_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfConvertMessage

        /// </summary>

        private String _FIELD_PdfConvertMessage_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfConvertMessage_QUOTED
        {
            get { return _FIELD_PdfConvertMessage_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfStartTime

        /// </summary>

        private String _FIELD_PdfStartTime_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfStartTime_QUOTED
        {
            get { return _FIELD_PdfStartTime_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PdfEndTime

        /// </summary>

        private String _FIELD_PdfEndTime_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PdfEndTime_QUOTED
        {
            get { return _FIELD_PdfEndTime_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PageIndex

        /// </summary>

        private String _FIELD_PageIndex_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PageIndex_QUOTED
        {
            // PageIndex has 9 letters, so with '[' and ']' the cached value is [PageIndex], 11
            // characters.
            get { return _FIELD_PageIndex_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFileKey

        /// </summary>

        private String _FIELD_ConvertFileKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFileKey_QUOTED
        {
            // Starts the Convert* group shared by name with TABLE_dms_fileConvert. That class also
            // has ConvertHaveChild, which this class does not wrap.
            get { return _FIELD_ConvertFileKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFileName

        /// </summary>

        private String _FIELD_ConvertFileName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFileName_QUOTED
        {
            get { return _FIELD_ConvertFileName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFileExtension

        /// </summary>

        private String _FIELD_ConvertFileExtension_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFileExtension_QUOTED
        {
            get { return _FIELD_ConvertFileExtension_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFileLength

        /// </summary>

        private String _FIELD_ConvertFileLength_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFileLength_QUOTED
        {
            get { return _FIELD_ConvertFileLength_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFilePath

        /// </summary>

        private String _FIELD_ConvertFilePath_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFilePath_QUOTED
        {
            get { return _FIELD_ConvertFilePath_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFileTypeName

        /// </summary>

        private String _FIELD_ConvertFileTypeName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFileTypeName_QUOTED
        {
            get { return _FIELD_ConvertFileTypeName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConverterName

        /// </summary>

        private String _FIELD_ConverterName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConverterName_QUOTED
        {
            get { return _FIELD_ConverterName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertStartTime

        /// </summary>

        private String _FIELD_ConvertStartTime_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertStartTime_QUOTED
        {
            get { return _FIELD_ConvertStartTime_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertEndTime

        /// </summary>

        private String _FIELD_ConvertEndTime_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertEndTime_QUOTED
        {
            // This is the last getter. Like the rest it has no setter, so its value is fixed by
            // the constructor.
            get { return _FIELD_ConvertEndTime_QUOTED; }
        }
        #endregion


        #region FIELD_XXX

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_FileConvertItemKey = "FileConvertItemKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_FileConvertKey = "FileConvertKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfFileKey = "PdfFileKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfFileName = "PdfFileName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfFileExtension = "PdfFileExtension";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfFileLength = "PdfFileLength";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfFilePath = "PdfFilePath";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfConverterName = "PdfConverterName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfResultValue = "PdfResultValue";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfConvertMessage = "PdfConvertMessage";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfStartTime = "PdfStartTime";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PdfEndTime = "PdfEndTime";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PageIndex = "PageIndex";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertFileKey = "ConvertFileKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertFileName = "ConvertFileName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertFileExtension = "ConvertFileExtension";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertFileLength = "ConvertFileLength";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertFilePath = "ConvertFilePath";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertFileTypeName = "ConvertFileTypeName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConverterName = "ConverterName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertStartTime = "ConvertStartTime";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertEndTime = "ConvertEndTime";
        #endregion

        #region

		/// <summary>
		/// The table and field delimiters are separate parameters and may differ. A char parameter
		/// cannot be left empty, so passing '\0' puts that character literally at both ends.
		/// </summary>
		public TABLE_dms_fileConvertItem(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
		{

            // These copies are read only by the concatenations below. Changing them later would
            // not update the cached strings.
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // A char plus a string yields a string, and the trailing char is then appended, giving
            // for example [dms_fileConvertItem]. Keeping the string in the middle stops the two
            // chars from being summed as numbers.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Relies on the FIELD_ literals having been set by their initializers, which C# runs
            // before the constructor body. Without them, the result would be only the two
            // delimiters, since null concatenates as empty.
            _FIELD_FileConvertItemKey_QUOTED = _fieldPrefix + FIELD_FileConvertItemKey + _fieldSuffix;

            // Each remaining line writes one backing field from one literal, and none reads
            // another line's result, so they may be reordered freely.
            _FIELD_FileConvertKey_QUOTED = _fieldPrefix + FIELD_FileConvertKey + _fieldSuffix;

            _FIELD_PdfFileKey_QUOTED = _fieldPrefix + FIELD_PdfFileKey + _fieldSuffix;

            _FIELD_PdfFileName_QUOTED = _fieldPrefix + FIELD_PdfFileName + _fieldSuffix;

            _FIELD_PdfFileExtension_QUOTED = _fieldPrefix + FIELD_PdfFileExtension + _fieldSuffix;

            _FIELD_PdfFileLength_QUOTED = _fieldPrefix + FIELD_PdfFileLength + _fieldSuffix;

            _FIELD_PdfFilePath_QUOTED = _fieldPrefix + FIELD_PdfFilePath + _fieldSuffix;

            _FIELD_PdfConverterName_QUOTED = _fieldPrefix + FIELD_PdfConverterName + _fieldSuffix;

            _FIELD_PdfResultValue_QUOTED = _fieldPrefix + FIELD_PdfResultValue + _fieldSuffix;

            _FIELD_PdfConvertMessage_QUOTED = _fieldPrefix + FIELD_PdfConvertMessage + _fieldSuffix;

            _FIELD_PdfStartTime_QUOTED = _fieldPrefix + FIELD_PdfStartTime + _fieldSuffix;

            _FIELD_PdfEndTime_QUOTED = _fieldPrefix + FIELD_PdfEndTime + _fieldSuffix;

            // With '`' on both sides this stores `PageIndex`.
            _FIELD_PageIndex_QUOTED = _fieldPrefix + FIELD_PageIndex + _fieldSuffix;

            _FIELD_ConvertFileKey_QUOTED = _fieldPrefix + FIELD_ConvertFileKey + _fieldSuffix;

            _FIELD_ConvertFileName_QUOTED = _fieldPrefix + FIELD_ConvertFileName + _fieldSuffix;

            _FIELD_ConvertFileExtension_QUOTED = _fieldPrefix + FIELD_ConvertFileExtension + _fieldSuffix;

            _FIELD_ConvertFileLength_QUOTED = _fieldPrefix + FIELD_ConvertFileLength + _fieldSuffix;

            _FIELD_ConvertFilePath_QUOTED = _fieldPrefix + FIELD_ConvertFilePath + _fieldSuffix;

            _FIELD_ConvertFileTypeName_QUOTED = _fieldPrefix + FIELD_ConvertFileTypeName + _fieldSuffix;

            _FIELD_ConverterName_QUOTED = _fieldPrefix + FIELD_ConverterName + _fieldSuffix;

            _FIELD_ConvertStartTime_QUOTED = _fieldPrefix + FIELD_ConvertStartTime + _fieldSuffix;

            // After this last line all twenty-two backing fields and the table string are set, and
            // nothing else in the class assigns them again.
            _FIELD_ConvertEndTime_QUOTED = _fieldPrefix + FIELD_ConvertEndTime + _fieldSuffix;

        }
        #endregion
    }
}
