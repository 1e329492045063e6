/*
 * Holds the scan_localcontrol table name and its column names in quoted form, for use as database
 * identifiers in statement text. The constructor takes one pair of quote characters for the table
 * and another for the columns. It wraps the table name in the first pair and every column name in
 * the second, storing each result. The get-only properties then return those precomputed strings
 * for the life of the instance.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_scan_localcontrol
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		/// <summary>
		/// Raw, unquoted name that only the constructor reads; callers see the quoted copy instead.
		/// </summary>
		private string TABLE_NAME = "scan_localcontrol";
		private string _TABLE_NAME_QUOTED;
		/// <summary>
		/// Returns the value built in the constructor; with no setter, using different quote
		/// characters means creating a new instance.
		/// </summary>
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		private string FIELD_scanlocalcontrolId = "scanlocalcontrolId";
		private string _FIELD_scanlocalcontrolId_QUOTED;
		public string FIELD_scanlocalcontrolId_QUOTED{get{return _FIELD_scanlocalcontrolId_QUOTED;}}
		private string FIELD_user_scope = "user_scope";
		private string _FIELD_user_scope_QUOTED;
		public string FIELD_user_scope_QUOTED{get{return _FIELD_user_scope_QUOTED;}}
		private string FIELD_disallowed_access_type = "disallowed_access_type";
		private string _FIELD_disallowed_access_type_QUOTED;
		public string FIELD_disallowed_access_type_QUOTED{get{return _FIELD_disallowed_access_type_QUOTED;}}
		private string FIELD_allow_access_paths = "allow_access_paths";
		private string _FIELD_allow_access_paths_QUOTED;
		public string FIELD_allow_access_paths_QUOTED{get{return _FIELD_allow_access_paths_QUOTED;}}
		private string FIELD_allow_access_process = "allow_access_process";
		private string _FIELD_allow_access_process_QUOTED;
		public string FIELD_allow_access_process_QUOTED{get{return _FIELD_allow_access_process_QUOTED;}}
		private string FIELD_IsEnabled = "IsEnabled";
		private string _FIELD_IsEnabled_QUOTED;
		public string FIELD_IsEnabled_QUOTED{get{return _FIELD_IsEnabled_QUOTED;}}
		private string FIELD_createTime = "createTime";
		private string _FIELD_createTime_QUOTED;
		public string FIELD_createTime_QUOTED{get{return _FIELD_createTime_QUOTED;}}
		private string FIELD_createOperator = "createOperator";
		private string _FIELD_createOperator_QUOTED;
		public string FIELD_createOperator_QUOTED{get{return _FIELD_createOperator_QUOTED;}}
		private string FIELD_modifyTime = "modifyTime";
		private string _FIELD_modifyTime_QUOTED;
		public string FIELD_modifyTime_QUOTED{get{return _FIELD_modifyTime_QUOTED;}}
		private string FIELD_modifyOperator = "modifyOperator";
		private string _FIELD_modifyOperator_QUOTED;
		public string FIELD_modifyOperator_QUOTED{get{return _FIELD_modifyOperator_QUOTED;}}

		/// <summary>
		/// Table and column quoting come in as separate pairs, so the table name can be wrapped
		/// differently from the column names. Passing '\0' does not turn quoting off: it puts a NUL
		/// character on both sides of the name.
		/// </summary>
		public TABLE_scan_localcontrol(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			// The string in the middle makes each + a string concatenation, so '[' and ']' yield
			// "[scan_localcontrol]". If the two chars were added to each other first, C# would sum
			// their numeric codes instead.
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_scanlocalcontrolId_QUOTED = this._fieldPrefix + this.FIELD_scanlocalcontrolId + this._fieldSuffix;
			this._FIELD_user_scope_QUOTED = this._fieldPrefix + this.FIELD_user_scope + this._fieldSuffix;
			this._FIELD_disallowed_access_type_QUOTED = this._fieldPrefix + this.FIELD_disallowed_access_type + this._fieldSuffix;
			this._FIELD_allow_access_paths_QUOTED = this._fieldPrefix + this.FIELD_allow_access_paths + this._fieldSuffix;
			this._FIELD_allow_access_process_QUOTED = this._fieldPrefix + this.FIELD_allow_access_process + this._fieldSuffix;
			this._FIELD_IsEnabled_QUOTED = this._fieldPrefix + this.FIELD_IsEnabled + this._fieldSuffix;
			this._FIELD_createTime_QUOTED = this._fieldPrefix + this.FIELD_createTime + this._fieldSuffix;
			this._FIELD_createOperator_QUOTED = this._fieldPrefix + this.FIELD_createOperator + this._fieldSuffix;
			this._FIELD_modifyTime_QUOTED = this._fieldPrefix + this.FIELD_modifyTime + this._fieldSuffix;
			this._FIELD_modifyOperator_QUOTED = this._fieldPrefix + this.FIELD_modifyOperator + this._fieldSuffix;
		}
	}
}
