/*
 * Builds delimited names for the dms_folderAssociationRule table and its four columns. The
 * delimiters go in once through the constructor, each wrapped string is built there, and each
 * property returns its string unchanged afterwards.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
	/// (文件柜自动关联规则表)数据表
	/// </summary>
	public class TABLE_dms_folderAssociationRule
	{
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_rule_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_rule_recursive_QUOTED;
        private string _FIELD_rule_mandatory_QUOTED;
        private string TABLE_NAME = "dms_folderAssociationRule";  
        /// <summary>
		/// TABLE_NAME
		/// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        private string FIELD_rule_id = "rule_id";       
        /// <summary>
		/// rule_id
		/// </summary>
        public string FIELD_rule_id_QUOTED { get { return this._FIELD_rule_id_QUOTED; } }
        /// <summary>
        /// Same raw string as the folder_id column in dms_folder and dms_folderCfg, so equal field
        /// delimiters give equal quoted strings with no table qualifier.
        /// </summary>
        private string FIELD_folder_id = "folder_id";       
        /// <summary>
		/// folder_id
		/// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        private string FIELD_rule_recursive = "rule_recursive";       
        /// <summary>
		/// rule_recursive
		/// </summary>
        public string FIELD_rule_recursive_QUOTED { get { return this._FIELD_rule_recursive_QUOTED; } }
        private string FIELD_rule_mandatory = "rule_mandatory";       
        /// <summary>
		/// rule_mandatory
		/// </summary>
        public string FIELD_rule_mandatory_QUOTED { get { return this._FIELD_rule_mandatory_QUOTED; } }

        public TABLE_dms_folderAssociationRule(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;
            // With '[' and ']' as table delimiters this yields [dms_folderAssociationRule], two
            // characters longer than the raw name.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_rule_id_QUOTED = this._fieldPrefix + FIELD_rule_id + this._fieldSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + FIELD_folder_id + this._fieldSuffix;
            this._FIELD_rule_recursive_QUOTED = this._fieldPrefix + FIELD_rule_recursive + this._fieldSuffix;
            // The assignments are independent, so their order doesn't matter; any cache left
            // without a line here would stay null.
            this._FIELD_rule_mandatory_QUOTED = this._fieldPrefix + FIELD_rule_mandatory + this._fieldSuffix;
        }
	}
}
