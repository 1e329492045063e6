/*
 * Builds the quoted forms of the scan_record table name and its seven column names once per
 * instance, from the quote characters given to the constructor, and exposes them through get-only
 * properties. Nothing here touches a database; the class only supplies identifier text.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_scan_record
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		private string TABLE_NAME = "scan_record";
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		private string FIELD_rootPath = "rootPath";
		private string _FIELD_rootPath_QUOTED;
		public string FIELD_rootPath_QUOTED{get{return _FIELD_rootPath_QUOTED;}}
		private string FIELD_addr = "addr";
		private string _FIELD_addr_QUOTED;
		public string FIELD_addr_QUOTED{get{return _FIELD_addr_QUOTED;}}
		/// <summary>
		/// The column literally named user is wrapped like the rest; quoting lets it stand as an
		/// identifier where a bare word could clash with SQL keywords.
		/// </summary>
		private string FIELD_user = "user";
		private string _FIELD_user_QUOTED;
		public string FIELD_user_QUOTED{get{return _FIELD_user_QUOTED;}}
		private string FIELD_lastTime = "lastTime";
		private string _FIELD_lastTime_QUOTED;
		public string FIELD_lastTime_QUOTED{get{return _FIELD_lastTime_QUOTED;}}
		private string FIELD_nums = "nums";
		private string _FIELD_nums_QUOTED;
		public string FIELD_nums_QUOTED{get{return _FIELD_nums_QUOTED;}}
		private string FIELD_result = "result";
		private string _FIELD_result_QUOTED;
		public string FIELD_result_QUOTED{get{return _FIELD_result_QUOTED;}}
		private string FIELD_ext = "ext";
		private string _FIELD_ext_QUOTED;
		public string FIELD_ext_QUOTED{get{return _FIELD_ext_QUOTED;}}

		/// <summary>
		/// Every quoted field below is set here, so once the object exists no property returns
		/// null.
		/// </summary>
		public TABLE_scan_record(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			// With '`' as both table prefix and suffix, this gives "`scan_record`". The column
			// lines follow the same pattern with the field characters, so addr becomes "`addr`".
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_rootPath_QUOTED = this._fieldPrefix + this.FIELD_rootPath + this._fieldSuffix;
			this._FIELD_addr_QUOTED = this._fieldPrefix + this.FIELD_addr + this._fieldSuffix;
			this._FIELD_user_QUOTED = this._fieldPrefix + this.FIELD_user + this._fieldSuffix;
			this._FIELD_lastTime_QUOTED = this._fieldPrefix + this.FIELD_lastTime + this._fieldSuffix;
			this._FIELD_nums_QUOTED = this._fieldPrefix + this.FIELD_nums + this._fieldSuffix;
			this._FIELD_result_QUOTED = this._fieldPrefix + this.FIELD_result + this._fieldSuffix;
			this._FIELD_ext_QUOTED = this._fieldPrefix + this.FIELD_ext + this._fieldSuffix;
		}
	}
}
