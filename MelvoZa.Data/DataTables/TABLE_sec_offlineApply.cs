/*
 * Holds the table name sec_offlineApply and its column names in quoted form. They are built from
 * caller-chosen quote characters in the constructor and read back through get-only properties. The
 * class does no I/O and keeps no other state; its only job is to provide identifier text ready to
 * embed in statements.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_sec_offlineApply
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		/// <summary>
		/// The table name keeps its mixed case. In databases that compare quoted names exactly, a
		/// quoted sec_offlineApply does not match a table stored as sec_offlineapply.
		/// </summary>
		private string TABLE_NAME = "sec_offlineApply";
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		private string FIELD_apply_id = "apply_id";
		private string _FIELD_apply_id_QUOTED;
		public string FIELD_apply_id_QUOTED{get{return _FIELD_apply_id_QUOTED;}}
		private string FIELD_instance_id = "instance_id";
		private string _FIELD_instance_id_QUOTED;
		public string FIELD_instance_id_QUOTED{get{return _FIELD_instance_id_QUOTED;}}
		private string FIELD_apply_time = "apply_time";
		private string _FIELD_apply_time_QUOTED;
		public string FIELD_apply_time_QUOTED{get{return _FIELD_apply_time_QUOTED;}}
		private string FIELD_apply_userId = "apply_userId";
		private string _FIELD_apply_userId_QUOTED;
		public string FIELD_apply_userId_QUOTED{get{return _FIELD_apply_userId_QUOTED;}}
		private string FIELD_file_id = "file_id";
		private string _FIELD_file_id_QUOTED;
		public string FIELD_file_id_QUOTED{get{return _FIELD_file_id_QUOTED;}}
		private string FIELD_file_verId = "file_verId";
		private string _FIELD_file_verId_QUOTED;
		public string FIELD_file_verId_QUOTED{get{return _FIELD_file_verId_QUOTED;}}
		private string FIELD_file_secStrategy = "file_secStrategy";
		private string _FIELD_file_secStrategy_QUOTED;
		public string FIELD_file_secStrategy_QUOTED{get{return _FIELD_file_secStrategy_QUOTED;}}
		private string FIELD_apply_purpose = "apply_purpose";
		private string _FIELD_apply_purpose_QUOTED;
		public string FIELD_apply_purpose_QUOTED{get{return _FIELD_apply_purpose_QUOTED;}}
		private string FIELD_apply_remark = "apply_remark";
		private string _FIELD_apply_remark_QUOTED;
		public string FIELD_apply_remark_QUOTED{get{return _FIELD_apply_remark_QUOTED;}}
		private string FIELD_apply_result = "apply_result";
		private string _FIELD_apply_result_QUOTED;
		public string FIELD_apply_result_QUOTED{get{return _FIELD_apply_result_QUOTED;}}
		private string FIELD_apply_adminId = "apply_adminId";
		private string _FIELD_apply_adminId_QUOTED;
		public string FIELD_apply_adminId_QUOTED{get{return _FIELD_apply_adminId_QUOTED;}}

		/// <summary>
		/// The quoted strings are computed right away, so the only call order needed is to
		/// construct first and then read properties; there is no later initialization step.
		/// </summary>
		public TABLE_sec_offlineApply(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			// Suppose tables use '[' and ']' and fields use '`' on both sides. Then this line
			// gives "[sec_offlineApply]" and the next gives "`apply_id`". The string in the middle
			// keeps + as concatenation; grouping the two chars first would add their numeric
			// codes.
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_apply_id_QUOTED = this._fieldPrefix + this.FIELD_apply_id + this._fieldSuffix;
			this._FIELD_instance_id_QUOTED = this._fieldPrefix + this.FIELD_instance_id + this._fieldSuffix;
			this._FIELD_apply_time_QUOTED = this._fieldPrefix + this.FIELD_apply_time + this._fieldSuffix;
			this._FIELD_apply_userId_QUOTED = this._fieldPrefix + this.FIELD_apply_userId + this._fieldSuffix;
			this._FIELD_file_id_QUOTED = this._fieldPrefix + this.FIELD_file_id + this._fieldSuffix;
			this._FIELD_file_verId_QUOTED = this._fieldPrefix + this.FIELD_file_verId + this._fieldSuffix;
			this._FIELD_file_secStrategy_QUOTED = this._fieldPrefix + this.FIELD_file_secStrategy + this._fieldSuffix;
			this._FIELD_apply_purpose_QUOTED = this._fieldPrefix + this.FIELD_apply_purpose + this._fieldSuffix;
			this._FIELD_apply_remark_QUOTED = this._fieldPrefix + this.FIELD_apply_remark + this._fieldSuffix;
			this._FIELD_apply_result_QUOTED = this._fieldPrefix + this.FIELD_apply_result + this._fieldSuffix;
			// No quoted field is set outside the constructor, so a column added without a line
			// like this one would have a property that returns null.
			this._FIELD_apply_adminId_QUOTED = this._fieldPrefix + this.FIELD_apply_adminId + this._fieldSuffix;
		}
	}
}
