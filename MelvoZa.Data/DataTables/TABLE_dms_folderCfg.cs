/*
 * Builds delimited names for the dms_folderCfg table and its three columns. The constructor builds
 * every wrapped string once from the given delimiters, and each property returns its string
 * unchanged from then on.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
	/// (文件柜属性)数据表 
	/// </summary>
	public class TABLE_dms_folderCfg
	{
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_cfg_xml_QUOTED;
        private string _FIELD_cfg_type_QUOTED;
        private string TABLE_NAME = "dms_folderCfg";  
        /// <summary>
		/// TABLE_NAME
		/// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// Same raw string as folder_id in dms_folder, so equal field delimiters give identical
        /// quoted names with no table qualifier.
        /// </summary>
        private string FIELD_folder_id = "folder_id";       
        /// <summary>
		/// folder_id
		/// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        private string FIELD_cfg_xml = "cfg_xml";       
        /// <summary>
		/// cfg_xml
		/// </summary>
        public string FIELD_cfg_xml_QUOTED { get { return this._FIELD_cfg_xml_QUOTED; } }
        private string FIELD_cfg_type = "cfg_type";       
        /// <summary>
		/// cfg_type
		/// </summary>
        public string FIELD_cfg_type_QUOTED { get { return this._FIELD_cfg_type_QUOTED; } }

        public TABLE_dms_folderCfg(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + FIELD_folder_id + this._fieldSuffix;
            // With '`' as both field delimiters, cfg_xml becomes `cfg_xml`; the table pair plays
            // no part in column names.
            this._FIELD_cfg_xml_QUOTED = this._fieldPrefix + FIELD_cfg_xml + this._fieldSuffix;
            this._FIELD_cfg_type_QUOTED = this._fieldPrefix + FIELD_cfg_type + this._fieldSuffix;
        }
	}
}
