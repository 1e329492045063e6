/*
 * Wraps the sec_qyfolderStrategy table name and its three column names in caller-supplied quote
 * characters once, at construction. The results are returned through get-only properties, which
 * cannot be changed afterwards.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_sec_qyfolderStrategy
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		private string TABLE_NAME = "sec_qyfolderStrategy";
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		private string FIELD_folder_id = "folder_id";
		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED{get{return _FIELD_folder_id_QUOTED;}}
		private string FIELD_stg_enabled = "stg_enabled";
		private string _FIELD_stg_enabled_QUOTED;
		public string FIELD_stg_enabled_QUOTED{get{return _FIELD_stg_enabled_QUOTED;}}
		private string FIELD_stg_enabledupSvrFile = "stg_enabledupSvrFile";
		private string _FIELD_stg_enabledupSvrFile_QUOTED;
		public string FIELD_stg_enabledupSvrFile_QUOTED{get{return _FIELD_stg_enabledupSvrFile_QUOTED;}}

		/// <summary>
		/// Table and column names get different quote pairs. With '[' ']' for the table and '`' '`'
		/// for fields, this gives "[sec_qyfolderStrategy]" and "`stg_enabledupSvrFile`".
		/// </summary>
		public TABLE_sec_qyfolderStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
			this._FIELD_stg_enabled_QUOTED = this._fieldPrefix + this.FIELD_stg_enabled + this._fieldSuffix;
			// The literal is stg_enabledupSvrFile with a lowercase u, and the quoted text copies
			// it character for character, so a mismatch in case here would name a different
			// identifier in case-sensitive databases.
			this._FIELD_stg_enabledupSvrFile_QUOTED = this._fieldPrefix + this.FIELD_stg_enabledupSvrFile + this._fieldSuffix;
		}
	}
}
