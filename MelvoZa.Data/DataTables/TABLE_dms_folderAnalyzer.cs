/*
 * Builds delimited names for the dms_folderAnalyzer table and its five columns. The constructor
 * wraps each raw name once with the chosen table or field delimiters. The properties then return
 * those stored strings unchanged for the life of the instance.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
	/// (文件柜分析器)数据表 
	/// </summary>
	public class TABLE_dms_folderAnalyzer
	{
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_analyzer_id_QUOTED;
        /// <summary>
        /// fld_id is used exactly as written; unlike the folder_id used by the other folder tables,
        /// no prefix is added or changed, because the constructor only adds delimiters.
        /// </summary>
        private string _FIELD_fld_id_QUOTED;
        private string _FIELD_analyzer_name_QUOTED;
        private string _FIELD_analyzer_title_QUOTED;
        private string _FIELD_analyzer_settings_QUOTED;
        /// <summary>
        /// Instance field initializers such as this run before the constructor body, so the raw
        /// names are set before they are wrapped.
        /// </summary>
        private string TABLE_NAME = "dms_folderAnalyzer";  
        /// <summary>
		/// TABLE_NAME
		/// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        private string FIELD_analyzer_id = "analyzer_id";       
        /// <summary>
		/// analyzer_id
		/// </summary>
        public string FIELD_analyzer_id_QUOTED { get { return this._FIELD_analyzer_id_QUOTED; } }
        private string FIELD_fld_id = "fld_id";       
        /// <summary>
		/// fld_id
		/// </summary>
        public string FIELD_fld_id_QUOTED { get { return this._FIELD_fld_id_QUOTED; } }
        private string FIELD_analyzer_name = "analyzer_name";       
        /// <summary>
		/// analyzer_name
		/// </summary>
        public string FIELD_analyzer_name_QUOTED { get { return this._FIELD_analyzer_name_QUOTED; } }
        private string FIELD_analyzer_title = "analyzer_title";       
        /// <summary>
		/// analyzer_title
		/// </summary>
        public string FIELD_analyzer_title_QUOTED { get { return this._FIELD_analyzer_title_QUOTED; } }
        private string FIELD_analyzer_settings = "analyzer_settings";       
        /// <summary>
		/// analyzer_settings
		/// </summary>
        public string FIELD_analyzer_settings_QUOTED { get { return this._FIELD_analyzer_settings_QUOTED; } }

        public TABLE_dms_folderAnalyzer(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;
            // With '[' and ']' this gives [dms_folderAnalyzer]; the table pair applies only here,
            // and every column line below uses the field pair.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_analyzer_id_QUOTED = this._fieldPrefix + FIELD_analyzer_id + this._fieldSuffix;
            this._FIELD_fld_id_QUOTED = this._fieldPrefix + FIELD_fld_id + this._fieldSuffix;
            this._FIELD_analyzer_name_QUOTED = this._fieldPrefix + FIELD_analyzer_name + this._fieldSuffix;
            this._FIELD_analyzer_title_QUOTED = this._fieldPrefix + FIELD_analyzer_title + this._fieldSuffix;
            // With '`' as both field delimiters, analyzer_settings becomes `analyzer_settings`, 19
            // characters from 17.
            this._FIELD_analyzer_settings_QUOTED = this._fieldPrefix + FIELD_analyzer_settings + this._fieldSuffix;
        }
	}
}
