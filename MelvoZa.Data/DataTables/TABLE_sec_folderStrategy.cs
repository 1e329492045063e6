/*
 * Produces the quoted table and column identifiers for sec_folderStrategy from the four quote
 * characters given at construction. The constructor is the only place any value is computed. The
 * get-only properties just return what it stored, so the strings stay the same for the lifetime of
 * the instance.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_sec_folderStrategy
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		/// <summary>
		/// This text has to match the table name in the database exactly, since quoted identifiers
		/// are commonly compared without case folding.
		/// </summary>
		private string TABLE_NAME = "sec_folderStrategy";
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		private string FIELD_folder_id = "folder_id";
		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED{get{return _FIELD_folder_id_QUOTED;}}
		private string FIELD_stg_enabled = "stg_enabled";
		private string _FIELD_stg_enabled_QUOTED;
		public string FIELD_stg_enabled_QUOTED{get{return _FIELD_stg_enabled_QUOTED;}}
		private string FIELD_stg_startTime = "stg_startTime";
		private string _FIELD_stg_startTime_QUOTED;
		public string FIELD_stg_startTime_QUOTED{get{return _FIELD_stg_startTime_QUOTED;}}
		private string FIELD_stg_expiredTime = "stg_expiredTime";
		private string _FIELD_stg_expiredTime_QUOTED;
		public string FIELD_stg_expiredTime_QUOTED{get{return _FIELD_stg_expiredTime_QUOTED;}}
		private string FIELD_stg_mustOnline = "stg_mustOnline";
		private string _FIELD_stg_mustOnline_QUOTED;
		public string FIELD_stg_mustOnline_QUOTED{get{return _FIELD_stg_mustOnline_QUOTED;}}
		private string FIELD_stg_ipRange = "stg_ipRange";
		private string _FIELD_stg_ipRange_QUOTED;
		public string FIELD_stg_ipRange_QUOTED{get{return _FIELD_stg_ipRange_QUOTED;}}
		private string FIELD_stg_validateType = "stg_validateType";
		private string _FIELD_stg_validateType_QUOTED;
		public string FIELD_stg_validateType_QUOTED{get{return _FIELD_stg_validateType_QUOTED;}}
		private string FIELD_stg_macAddress = "stg_macAddress";
		private string _FIELD_stg_macAddress_QUOTED;
		public string FIELD_stg_macAddress_QUOTED{get{return _FIELD_stg_macAddress_QUOTED;}}
		private string FIELD_stg_enabledOutSend = "stg_enabledOutSend";
		private string _FIELD_stg_enabledOutSend_QUOTED;
		public string FIELD_stg_enabledOutSend_QUOTED{get{return _FIELD_stg_enabledOutSend_QUOTED;}}
		private string FIELD_stg_encryptSvrFile = "stg_encryptSvrFile";
		private string _FIELD_stg_encryptSvrFile_QUOTED;
		public string FIELD_stg_encryptSvrFile_QUOTED{get{return _FIELD_stg_encryptSvrFile_QUOTED;}}

		/// <summary>
		/// The characters are not checked, so any char is accepted and becomes part of the name.
		/// For example, field prefix 'x' and suffix 'y' would turn folder_id into "xfolder_idy".
		/// </summary>
		public TABLE_sec_folderStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			// Evaluation runs left to right: char + string gives a string, then the suffix char is
			// appended. So '[' + "sec_folderStrategy" + ']' gives "[sec_folderStrategy]". A '\0'
			// passed in stays in the result as a real character.
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
			this._FIELD_stg_enabled_QUOTED = this._fieldPrefix + this.FIELD_stg_enabled + this._fieldSuffix;
			this._FIELD_stg_startTime_QUOTED = this._fieldPrefix + this.FIELD_stg_startTime + this._fieldSuffix;
			this._FIELD_stg_expiredTime_QUOTED = this._fieldPrefix + this.FIELD_stg_expiredTime + this._fieldSuffix;
			this._FIELD_stg_mustOnline_QUOTED = this._fieldPrefix + this.FIELD_stg_mustOnline + this._fieldSuffix;
			this._FIELD_stg_ipRange_QUOTED = this._fieldPrefix + this.FIELD_stg_ipRange + this._fieldSuffix;
			this._FIELD_stg_validateType_QUOTED = this._fieldPrefix + this.FIELD_stg_validateType + this._fieldSuffix;
			this._FIELD_stg_macAddress_QUOTED = this._fieldPrefix + this.FIELD_stg_macAddress + this._fieldSuffix;
			this._FIELD_stg_enabledOutSend_QUOTED = this._fieldPrefix + this.FIELD_stg_enabledOutSend + this._fieldSuffix;
			// Columns use _fieldPrefix and _fieldSuffix, not the table pair; swapping them here
			// would quote a column the way the table is quoted.
			this._FIELD_stg_encryptSvrFile_QUOTED = this._fieldPrefix + this.FIELD_stg_encryptSvrFile + this._fieldSuffix;
		}
	}
}
