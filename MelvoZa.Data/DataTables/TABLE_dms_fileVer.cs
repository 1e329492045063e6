/*
 * Supplies the dms_fileVer table name and its fifteen column names, each wrapped in delimiter
 * characters the caller chooses, so the strings can go straight into SQL text. The constructor
 * takes one opening and closing pair for the table and another pair for columns. It builds every
 * wrapped string once and stores it, and each read-only property returns that stored string.
 * Nothing writes these fields after construction, so an instance's quoted names never change; a
 * caller needing other delimiters must create a new instance.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// (版本历史)数据表
    /// </summary>
	public class TABLE_dms_fileVer
	{
        /// <summary>
        /// The four delimiters as passed to the constructor: the first pair wraps the table name
        /// and the second pair wraps every column name, so table and column quoting can differ, for
        /// example '[' and ']' for the table and '`' on both sides for columns.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        /// <summary>
        /// Wrapped table name, built once in the constructor; TABLE_NAME_QUOTED returns this same
        /// string on every read instead of rebuilding it.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// One cache per column, each filled by exactly one constructor line and returned unchanged
        /// by the matching _QUOTED property; a string field defaults to null, so a cache without
        /// its constructor line would make its property return null.
        /// </summary>
        private string _FIELD_file_verId_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_file_verNum_QUOTED;
        private string _FIELD_file_subVerNum_QUOTED;
        private string _FIELD_dir_id_QUOTED;
        private string _FIELD_file_verCode_QUOTED;
        private string _FIELD_file_remark_QUOTED;
        private string _FIELD_file_size_QUOTED;
        private string _FIELD_file_updateType_QUOTED;
        private string _FIELD_file_createType_QUOTED;
        private string _FIELD_file_createTime_QUOTED;
        private string _FIELD_file_createOperator_QUOTED;
        private string _FIELD_file_verName_QUOTED;
        private string _FIELD_file_verExtName_QUOTED;
        private string _FIELD_file_phyStorageName_QUOTED;
        /// <summary>
        /// Raw table name without delimiters. Instance field initializers run before the
        /// constructor body, so this and every raw column string below are already set when the
        /// constructor concatenates them.
        /// </summary>
        private string TABLE_NAME = "dms_fileVer";
        /// <summary>
        /// TABLE_NAME
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// The raw column names stay private, so outside code only ever sees the wrapped forms
        /// exposed by the paired properties.
        /// </summary>
        private string FIELD_file_verId = "file_verId";
        /// <summary>
        /// file_verId
        /// </summary>
        public string FIELD_file_verId_QUOTED { get { return this._FIELD_file_verId_QUOTED; } }
        private string FIELD_file_id = "file_id";
        /// <summary>
        /// file_id
        /// </summary>
        public string FIELD_file_id_QUOTED { get { return this._FIELD_file_id_QUOTED; } }
        private string FIELD_file_verNum = "file_verNum";
        /// <summary>
        /// file_verNum
        /// </summary>
        public string FIELD_file_verNum_QUOTED { get { return this._FIELD_file_verNum_QUOTED; } }
        private string FIELD_file_subVerNum = "file_subVerNum";
        /// <summary>
        /// file_subVerNum
        /// </summary>
        public string FIELD_file_subVerNum_QUOTED { get { return this._FIELD_file_subVerNum_QUOTED; } }
        private string FIELD_dir_id = "dir_id";
        /// <summary>
        /// dir_id
        /// </summary>
        public string FIELD_dir_id_QUOTED { get { return this._FIELD_dir_id_QUOTED; } }
        private string FIELD_file_verCode = "file_verCode";
        /// <summary>
        /// file_verCode
        /// </summary>
        public string FIELD_file_verCode_QUOTED { get { return this._FIELD_file_verCode_QUOTED; } }
        private string FIELD_file_remark = "file_remark";
        /// <summary>
        /// file_remark
        /// </summary>
        public string FIELD_file_remark_QUOTED { get { return this._FIELD_file_remark_QUOTED; } }
        private string FIELD_file_size = "file_size";
        /// <summary>
        /// file_size
        /// </summary>
        public string FIELD_file_size_QUOTED { get { return this._FIELD_file_size_QUOTED; } }
        private string FIELD_file_updateType = "file_updateType";
        /// <summary>
        /// file_updateType
        /// </summary>
        public string FIELD_file_updateType_QUOTED { get { return this._FIELD_file_updateType_QUOTED; } }
        private string FIELD_file_createType = "file_createType";
        /// <summary>
        /// file_createType
        /// </summary>
        public string FIELD_file_createType_QUOTED { get { return this._FIELD_file_createType_QUOTED; } }
        private string FIELD_file_createTime = "file_createTime";
        /// <summary>
        /// file_createTime
        /// </summary>
        public string FIELD_file_createTime_QUOTED { get { return this._FIELD_file_createTime_QUOTED; } }
        private string FIELD_file_createOperator = "file_createOperator";
        /// <summary>
        /// file_createOperator
        /// </summary>
        public string FIELD_file_createOperator_QUOTED { get { return this._FIELD_file_createOperator_QUOTED; } }
        private string FIELD_file_verName = "file_verName";
        /// <summary>
        /// file_verName
        /// </summary>
        public string FIELD_file_verName_QUOTED { get { return this._FIELD_file_verName_QUOTED; } }
        private string FIELD_file_verExtName = "file_verExtName";
        /// <summary>
        /// file_verExtName
        /// </summary>
        public string FIELD_file_verExtName_QUOTED { get { return this._FIELD_file_verExtName_QUOTED; } }
        /// <summary>
        /// file_phyStorageName has 19 characters, and its wrapped form has 21, because each side
        /// adds exactly one character.
        /// </summary>
        private string FIELD_file_phyStorageName = "file_phyStorageName";
        /// <summary>
        /// file_phyStorageName
        /// </summary>
        public string FIELD_file_phyStorageName_QUOTED { get { return this._FIELD_file_phyStorageName_QUOTED; } }

        /// <summary>
        /// Takes each delimiter as a single char, so every name always gets exactly one character
        /// on each side; an empty delimiter can't be expressed, and the same char may be passed for
        /// both sides.
        /// </summary>
        public TABLE_dms_fileVer(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            // The delimiters are stored first because every concatenation below reads them back
            // through these fields.
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;
            // In C#, a char plus a string plus a char is string concatenation, because one operand
            // is a string: with '[' and ']' this gives [dms_fileVer], and with '`' on both sides
            // it gives `dms_fileVer`.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            // Column lines use the field pair, not the table pair: with field delimiters '[' and
            // ']', the 10-character file_verId becomes the 12-character [file_verId].
            this._FIELD_file_verId_QUOTED = this._fieldPrefix + FIELD_file_verId + this._fieldSuffix;
            this._FIELD_file_id_QUOTED = this._fieldPrefix + FIELD_file_id + this._fieldSuffix;
            this._FIELD_file_verNum_QUOTED = this._fieldPrefix + FIELD_file_verNum + this._fieldSuffix;
            this._FIELD_file_subVerNum_QUOTED = this._fieldPrefix + FIELD_file_subVerNum + this._fieldSuffix;
            this._FIELD_dir_id_QUOTED = this._fieldPrefix + FIELD_dir_id + this._fieldSuffix;
            this._FIELD_file_verCode_QUOTED = this._fieldPrefix + FIELD_file_verCode + this._fieldSuffix;
            this._FIELD_file_remark_QUOTED = this._fieldPrefix + FIELD_file_remark + this._fieldSuffix;
            this._FIELD_file_size_QUOTED = this._fieldPrefix + FIELD_file_size + this._fieldSuffix;
            this._FIELD_file_updateType_QUOTED = this._fieldPrefix + FIELD_file_updateType + this._fieldSuffix;
            this._FIELD_file_createType_QUOTED = this._fieldPrefix + FIELD_file_createType + this._fieldSuffix;
            this._FIELD_file_createTime_QUOTED = this._fieldPrefix + FIELD_file_createTime + this._fieldSuffix;
            this._FIELD_file_createOperator_QUOTED = this._fieldPrefix + FIELD_file_createOperator + this._fieldSuffix;
            this._FIELD_file_verName_QUOTED = this._fieldPrefix + FIELD_file_verName + this._fieldSuffix;
            this._FIELD_file_verExtName_QUOTED = this._fieldPrefix + FIELD_file_verExtName + this._fieldSuffix;
            // Every line here reads only the raw constants and the stored delimiters, so their
            // order has no effect; adding a column needs a raw name, a cache field, a property and
            // a line here.
            this._FIELD_file_phyStorageName_QUOTED = this._fieldPrefix + FIELD_file_phyStorageName + this._fieldSuffix;
        }
	}
}
