/*
 * Supplies quoted identifiers for the scan_rules table and its thirteen columns. The constructor
 * wraps the table name in the table-quote pair and each column name in the field-quote pair. Each
 * result goes into a private field that a matching get-only property returns. Because the raw
 * names are private literals, callers can use the quoted strings but cannot read or change the
 * unquoted names.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_scan_rules
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		private string TABLE_NAME = "scan_rules";
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		/// <summary>
		/// Name literals are copied exactly, case included, so the quoted result contains Id, not
		/// id. This matters for databases that compare quoted identifiers case-sensitively.
		/// </summary>
		private string FIELD_Id = "Id";
		private string _FIELD_Id_QUOTED;
		public string FIELD_Id_QUOTED{get{return _FIELD_Id_QUOTED;}}
		private string FIELD_name = "name";
		private string _FIELD_name_QUOTED;
		public string FIELD_name_QUOTED{get{return _FIELD_name_QUOTED;}}
		private string FIELD_dept_id = "dept_id";
		private string _FIELD_dept_id_QUOTED;
		public string FIELD_dept_id_QUOTED{get{return _FIELD_dept_id_QUOTED;}}
		private string FIELD_fileFormat = "fileFormat";
		private string _FIELD_fileFormat_QUOTED;
		public string FIELD_fileFormat_QUOTED{get{return _FIELD_fileFormat_QUOTED;}}
		private string FIELD_fileSize = "fileSize";
		private string _FIELD_fileSize_QUOTED;
		public string FIELD_fileSize_QUOTED{get{return _FIELD_fileSize_QUOTED;}}
		private string FIELD_fileSizeUnit = "fileSizeUnit";
		private string _FIELD_fileSizeUnit_QUOTED;
		public string FIELD_fileSizeUnit_QUOTED{get{return _FIELD_fileSizeUnit_QUOTED;}}
		private string FIELD_storagePath = "storagePath";
		private string _FIELD_storagePath_QUOTED;
		public string FIELD_storagePath_QUOTED{get{return _FIELD_storagePath_QUOTED;}}
		private string FIELD_uploadLimit = "uploadLimit";
		private string _FIELD_uploadLimit_QUOTED;
		public string FIELD_uploadLimit_QUOTED{get{return _FIELD_uploadLimit_QUOTED;}}
		private string FIELD_uploadLimitUnit = "uploadLimitUnit";
		private string _FIELD_uploadLimitUnit_QUOTED;
		public string FIELD_uploadLimitUnit_QUOTED{get{return _FIELD_uploadLimitUnit_QUOTED;}}
		private string FIELD_status = "status";
		private string _FIELD_status_QUOTED;
		public string FIELD_status_QUOTED{get{return _FIELD_status_QUOTED;}}
		private string FIELD_createTime = "createTime";
		private string _FIELD_createTime_QUOTED;
		public string FIELD_createTime_QUOTED{get{return _FIELD_createTime_QUOTED;}}
		private string FIELD_parentDept_id = "parentDept_id";
		private string _FIELD_parentDept_id_QUOTED;
		public string FIELD_parentDept_id_QUOTED{get{return _FIELD_parentDept_id_QUOTED;}}
		private string FIELD_plans = "plans";
		private string _FIELD_plans_QUOTED;
		public string FIELD_plans_QUOTED{get{return _FIELD_plans_QUOTED;}}

		/// <summary>
		/// Each assignment depends only on the stored quote characters and one literal, so the
		/// order of these lines does not matter. Adding a column takes a name field, a quoted
		/// field, a property and one line here; without that line its property returns null.
		/// </summary>
		public TABLE_scan_rules(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			// With tablePrefix '[' and tableSuffix ']', this stores "[scan_rules]". With a
			// double-quote character as both field prefix and suffix, the next line stores Id
			// wrapped in double quotes.
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_Id_QUOTED = this._fieldPrefix + this.FIELD_Id + this._fieldSuffix;
			this._FIELD_name_QUOTED = this._fieldPrefix + this.FIELD_name + this._fieldSuffix;
			this._FIELD_dept_id_QUOTED = this._fieldPrefix + this.FIELD_dept_id + this._fieldSuffix;
			this._FIELD_fileFormat_QUOTED = this._fieldPrefix + this.FIELD_fileFormat + this._fieldSuffix;
			this._FIELD_fileSize_QUOTED = this._fieldPrefix + this.FIELD_fileSize + this._fieldSuffix;
			this._FIELD_fileSizeUnit_QUOTED = this._fieldPrefix + this.FIELD_fileSizeUnit + this._fieldSuffix;
			this._FIELD_storagePath_QUOTED = this._fieldPrefix + this.FIELD_storagePath + this._fieldSuffix;
			this._FIELD_uploadLimit_QUOTED = this._fieldPrefix + this.FIELD_uploadLimit + this._fieldSuffix;
			this._FIELD_uploadLimitUnit_QUOTED = this._fieldPrefix + this.FIELD_uploadLimitUnit + this._fieldSuffix;
			this._FIELD_status_QUOTED = this._fieldPrefix + this.FIELD_status + this._fieldSuffix;
			this._FIELD_createTime_QUOTED = this._fieldPrefix + this.FIELD_createTime + this._fieldSuffix;
			this._FIELD_parentDept_id_QUOTED = this._fieldPrefix + this.FIELD_parentDept_id + this._fieldSuffix;
			// This is the last column set; after it all quoted fields hold their final values, and
			// nothing in the class writes them again.
			this._FIELD_plans_QUOTED = this._fieldPrefix + this.FIELD_plans + this._fieldSuffix;
		}
	}
}
