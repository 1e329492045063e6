/*
 * Wraps one fixed table name in a caller-chosen table prefix and suffix character, and forty fixed
 * column names in a separate field prefix and suffix character. The constructor does all of the
 * work once: it stores the four characters, then places each private name literal between them and
 * caches the result in a private backing field. Each public *_QUOTED property only hands back that
 * cached string, so reading it costs nothing and changes no state. Every quoted string is set
 * before any property can be read, and an instance's delimiters cannot be changed afterwards, so a
 * different set of delimiters needs a new instance.
 */
using System;


namespace MelvoZa.Data.DataTables
{
	
	
	/// <summary>
	/// All state is per instance and there is no static member, so two objects built with different
	/// characters hold different quoted strings for the same names and do not affect each other,
	/// for example one built with '[' and ']' and one built with '`' on both sides.
	/// </summary>
	public class TABLE_dms_fileConvert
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
            // Supplies the bare table name that the constructor wraps. Nothing else in the class
            // reads it, so editing this literal only changes TABLE_NAME_QUOTED on objects
            // constructed afterwards.
            get { return "dms_fileConvert"; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的表名  Table_Name

        /// </summary>

        public string TABLE_NAME_QUOTED
        {
            // Returns the string the constructor cached rather than rebuilding it. Because that
            // string comes from string concatenation, it is never null once construction has
            // finished. With '[' and ']' it is [dms_fileConvert]: the 15 name characters plus 2
            // delimiters give 17.
            get { return _TABLE_NAME_QUOTED; }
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
            // With '[' and ']' this is [FileConvertKey]. TABLE_dms_fileConvertItem wraps the same
            // FileConvertKey literal in its own constructor, so two objects built with the same
            // field characters give equal strings for this column.
            get { return _FIELD_FileConvertKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_CreateDataTime

        /// </summary>

        private String _FIELD_CreateDataTime_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_CreateDataTime_QUOTED
        {
            // Carries the literal from FIELD_CreateDataTime letter for letter, so any text matched
            // against it must use that exact spelling.
            get { return _FIELD_CreateDataTime_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_LastEditDateTime

        /// </summary>

        private String _FIELD_LastEditDateTime_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_LastEditDateTime_QUOTED
        {
            // Each read returns the same string object held in the backing field, so repeated
            // reads allocate nothing.
            get { return _FIELD_LastEditDateTime_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertServerKey

        /// </summary>

        private String _FIELD_ConvertServerKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertServerKey_QUOTED
        {
            // With a double-quote character as both the field prefix and the field suffix, this
            // yields "ConvertServerKey". The prefix and suffix are independent parameters and may
            // be the same character.
            get { return _FIELD_ConvertServerKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_PageCount

        /// </summary>

        private String _FIELD_PageCount_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_PageCount_QUOTED
        {
            // The result is always exactly two characters longer than the bare name: PageCount has
            // 9 letters, so the quoted form has 11.
            get { return _FIELD_PageCount_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_Status

        /// </summary>

        private String _FIELD_Status_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_Status_QUOTED
        {
            // No escaping is applied before wrapping. That works because Status, like every field
            // literal in this class, holds only letters and so cannot contain a delimiter
            // character.
            get { return _FIELD_Status_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertMessage

        /// </summary>

        private String _FIELD_ConvertMessage_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertMessage_QUOTED
        {
            get { return _FIELD_ConvertMessage_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_CmdDetailMessage

        /// </summary>

        private String _FIELD_CmdDetailMessage_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_CmdDetailMessage_QUOTED
        {
            // Like every getter here, this one has no setter, so the quoted name stays whatever
            // the constructor's field prefix and suffix produced.
            get { return _FIELD_CmdDetailMessage_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_IsPaging

        /// </summary>

        private String _FIELD_IsPaging_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_IsPaging_QUOTED
        {
            // With '`' as both field characters this yields `IsPaging`. The table characters play
            // no part in any column name.
            get { return _FIELD_IsPaging_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_IsHand

        /// </summary>

        private String _FIELD_IsHand_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_IsHand_QUOTED
        {
            // With '[' and ']' this returns [IsHand]: the literal exactly as written, with only
            // the two field characters added.
            get { return _FIELD_IsHand_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertModelName

        /// </summary>

        private String _FIELD_ConvertModelName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertModelName_QUOTED
        {
            get { return _FIELD_ConvertModelName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFileId

        /// </summary>

        private String _FIELD_SourceFileId_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFileId_QUOTED
        {
            // The Source* getters from here through FIELD_SourceFilePath_QUOTED differ only in
            // their literal. If the constructor line for any one of them were missing, only that
            // getter would return null.
            get { return _FIELD_SourceFileId_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFileVerId

        /// </summary>

        private String _FIELD_SourceFileVerId_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFileVerId_QUOTED
        {
            // With '[' and ']' this gives [SourceFileVerId], with the literal's letters and case
            // unchanged.
            get { return _FIELD_SourceFileVerId_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceExtension

        /// </summary>

        private String _FIELD_SourceExtension_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceExtension_QUOTED
        {
            get { return _FIELD_SourceExtension_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFileLength

        /// </summary>

        private String _FIELD_SourceFileLength_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFileLength_QUOTED
        {
            get { return _FIELD_SourceFileLength_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFileName

        /// </summary>

        private String _FIELD_SourceFileName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFileName_QUOTED
        {
            get { return _FIELD_SourceFileName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFolderId

        /// </summary>

        private String _FIELD_SourceFolderId_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFolderId_QUOTED
        {
            get { return _FIELD_SourceFolderId_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFileAreaId

        /// </summary>

        private String _FIELD_SourceFileAreaId_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFileAreaId_QUOTED
        {
            get { return _FIELD_SourceFileAreaId_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFileTypeName

        /// </summary>

        private String _FIELD_SourceFileTypeName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFileTypeName_QUOTED
        {
            get { return _FIELD_SourceFileTypeName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_SourceFilePath

        /// </summary>

        private String _FIELD_SourceFilePath_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_SourceFilePath_QUOTED
        {
            // This is the last of the Source* group. With '`' on both sides it is
            // `SourceFilePath`: 14 letters wrapped to 16 characters.
            get { return _FIELD_SourceFilePath_QUOTED; }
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
            // The Pdf* columns here use the same literals as the Pdf* columns of
            // TABLE_dms_fileConvertItem, so with matching field characters both classes produce
            // identical quoted names for them.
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
            // The Pdf and Convert groups each have a *FilePath column. Their literals differ, so
            // [PdfFilePath] and [ConvertFilePath] stay distinct under the same delimiters.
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

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertFileKey

        /// </summary>

        private String _FIELD_ConvertFileKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertFileKey_QUOTED
        {
            // Like the Pdf* group, the ConvertFile* literals from here on match those in
            // TABLE_dms_fileConvertItem. Matching field characters therefore give equal strings in
            // both classes.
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
            // This is a different literal from PdfConverterName, so the two never collide; with
            // '[' and ']' it is [ConverterName].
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
            // With a double-quote character on both sides this stores "ConvertEndTime": 14
            // letters, 16 characters in all.
            get { return _FIELD_ConvertEndTime_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_ConvertHaveChild

        /// </summary>

        private String _FIELD_ConvertHaveChild_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_ConvertHaveChild_QUOTED
        {
            // Adding a column means adding a name literal, a backing field, a getter like this one
            // and a constructor line. If the constructor line is left out, the getter returns
            // null, because an unassigned string field stays null.
            get { return _FIELD_ConvertHaveChild_QUOTED; }
        }
        #endregion


        #region FIELD_XXX

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_FileConvertKey = "FileConvertKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_CreateDataTime = "CreateDataTime";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_LastEditDateTime = "LastEditDateTime";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertServerKey = "ConvertServerKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_PageCount = "PageCount";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_Status = "Status";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertMessage = "ConvertMessage";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_CmdDetailMessage = "CmdDetailMessage";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_IsPaging = "IsPaging";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_IsHand = "IsHand";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertModelName = "ConvertModelName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFileId = "SourceFileId";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFileVerId = "SourceFileVerId";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceExtension = "SourceExtension";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFileLength = "SourceFileLength";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFileName = "SourceFileName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFolderId = "SourceFolderId";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFileAreaId = "SourceFileAreaId";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFileTypeName = "SourceFileTypeName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_SourceFilePath = "SourceFilePath";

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

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_ConvertHaveChild = "ConvertHaveChild";
        #endregion

        #region

		/// <summary>
		/// Takes separate delimiters for the table and for the columns, so the table can be wrapped
		/// differently from its fields. A char cannot be empty: passing '\0' to mean "no delimiter"
		/// instead puts a NUL character at both ends, so callers must pass real characters here.
		/// </summary>
		public TABLE_dms_fileConvert(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
		{

            // The four characters are kept in fields, but nothing rebuilds the quoted strings from
            // them later. The concatenations below read their values only once.
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The left-to-right order matters. A char plus a string makes a string, and adding the
            // suffix char to that string appends it. If two chars were added together first, C#
            // would sum their numeric codes instead of joining them. With '[' and ']' this gives
            // [dms_fileConvert].
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // The FIELD_ name fields get their values from their initializers, which run before
            // the constructor body, so they already hold their literals here. If those assignments
            // were moved below these lines, each quoted name would be built from null, which
            // concatenation treats as empty, giving only the two delimiters, such as [].
            _FIELD_FileConvertKey_QUOTED = _fieldPrefix + FIELD_FileConvertKey + _fieldSuffix;

            // Each of these lines reads only its own name field and writes only its own backing
            // field, so their order among themselves does not matter.
            _FIELD_CreateDataTime_QUOTED = _fieldPrefix + FIELD_CreateDataTime + _fieldSuffix;

            _FIELD_LastEditDateTime_QUOTED = _fieldPrefix + FIELD_LastEditDateTime + _fieldSuffix;

            _FIELD_ConvertServerKey_QUOTED = _fieldPrefix + FIELD_ConvertServerKey + _fieldSuffix;

            _FIELD_PageCount_QUOTED = _fieldPrefix + FIELD_PageCount + _fieldSuffix;

            // With '`' on both sides this stores `Status`: 8 characters for a 6-letter name.
            _FIELD_Status_QUOTED = _fieldPrefix + FIELD_Status + _fieldSuffix;

            _FIELD_ConvertMessage_QUOTED = _fieldPrefix + FIELD_ConvertMessage + _fieldSuffix;

            _FIELD_CmdDetailMessage_QUOTED = _fieldPrefix + FIELD_CmdDetailMessage + _fieldSuffix;

            _FIELD_IsPaging_QUOTED = _fieldPrefix + FIELD_IsPaging + _fieldSuffix;

            _FIELD_IsHand_QUOTED = _fieldPrefix + FIELD_IsHand + _fieldSuffix;

            _FIELD_ConvertModelName_QUOTED = _fieldPrefix + FIELD_ConvertModelName + _fieldSuffix;

            _FIELD_SourceFileId_QUOTED = _fieldPrefix + FIELD_SourceFileId + _fieldSuffix;

            _FIELD_SourceFileVerId_QUOTED = _fieldPrefix + FIELD_SourceFileVerId + _fieldSuffix;

            _FIELD_SourceExtension_QUOTED = _fieldPrefix + FIELD_SourceExtension + _fieldSuffix;

            _FIELD_SourceFileLength_QUOTED = _fieldPrefix + FIELD_SourceFileLength + _fieldSuffix;

            _FIELD_SourceFileName_QUOTED = _fieldPrefix + FIELD_SourceFileName + _fieldSuffix;

            _FIELD_SourceFolderId_QUOTED = _fieldPrefix + FIELD_SourceFolderId + _fieldSuffix;

            _FIELD_SourceFileAreaId_QUOTED = _fieldPrefix + FIELD_SourceFileAreaId + _fieldSuffix;

            _FIELD_SourceFileTypeName_QUOTED = _fieldPrefix + FIELD_SourceFileTypeName + _fieldSuffix;

            _FIELD_SourceFilePath_QUOTED = _fieldPrefix + FIELD_SourceFilePath + _fieldSuffix;

            // The Pdf* lines here follow the same pattern as TABLE_dms_fileConvertItem's
            // constructor, which is why equal field characters give both classes equal strings for
            // these columns.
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

            // Begins the Convert* group. ConvertHaveChild, at its end, is the only column of this
            // group that TABLE_dms_fileConvertItem does not wrap.
            _FIELD_ConvertFileKey_QUOTED = _fieldPrefix + FIELD_ConvertFileKey + _fieldSuffix;

            _FIELD_ConvertFileName_QUOTED = _fieldPrefix + FIELD_ConvertFileName + _fieldSuffix;

            _FIELD_ConvertFileExtension_QUOTED = _fieldPrefix + FIELD_ConvertFileExtension + _fieldSuffix;

            _FIELD_ConvertFileLength_QUOTED = _fieldPrefix + FIELD_ConvertFileLength + _fieldSuffix;

            _FIELD_ConvertFilePath_QUOTED = _fieldPrefix + FIELD_ConvertFilePath + _fieldSuffix;

            _FIELD_ConvertFileTypeName_QUOTED = _fieldPrefix + FIELD_ConvertFileTypeName + _fieldSuffix;

            _FIELD_ConverterName_QUOTED = _fieldPrefix + FIELD_ConverterName + _fieldSuffix;

            _FIELD_ConvertStartTime_QUOTED = _fieldPrefix + FIELD_ConvertStartTime + _fieldSuffix;

            _FIELD_ConvertEndTime_QUOTED = _fieldPrefix + FIELD_ConvertEndTime + _fieldSuffix;

            // After this last assignment every one of the forty backing fields, and the table
            // string, holds a non-null value.
            _FIELD_ConvertHaveChild_QUOTED = _fieldPrefix + FIELD_ConvertHaveChild + _fieldSuffix;

        }
        #endregion
    }
}
