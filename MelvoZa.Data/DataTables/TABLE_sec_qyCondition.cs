/*
 * Computes the quoted identifiers for the sec_qyCondition table and its columns once, from the
 * table and field quote characters passed in. Each column has a private literal name and a private
 * quoted copy filled by the constructor. A public get-only property returns that copy, so callers
 * only ever see the quoted form.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_sec_qyCondition
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;
		private string TABLE_NAME = "sec_qyCondition";
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED{get{return _TABLE_NAME_QUOTED;}}
		private string FIELD_condition_id = "condition_id";
		private string _FIELD_condition_id_QUOTED;
		public string FIELD_condition_id_QUOTED{get{return _FIELD_condition_id_QUOTED;}}
		/// <summary>
		/// folder_id also appears as a column name in other table classes here. Each class quotes
		/// its own copy with its own characters, so the same name can come out quoted differently
		/// if those instances were built with different field characters.
		/// </summary>
		private string FIELD_folder_id = "folder_id";
		private string _FIELD_folder_id_QUOTED;
		public string FIELD_folder_id_QUOTED{get{return _FIELD_folder_id_QUOTED;}}
		private string FIELD_condition_name = "condition_name";
		private string _FIELD_condition_name_QUOTED;
		public string FIELD_condition_name_QUOTED{get{return _FIELD_condition_name_QUOTED;}}
		private string FIELD_permission = "permission";
		private string _FIELD_permission_QUOTED;
		public string FIELD_permission_QUOTED{get{return _FIELD_permission_QUOTED;}}
		private string FIELD_start_time = "start_time";
		private string _FIELD_start_time_QUOTED;
		public string FIELD_start_time_QUOTED{get{return _FIELD_start_time_QUOTED;}}
		private string FIELD_end_time = "end_time";
		private string _FIELD_end_time_QUOTED;
		public string FIELD_end_time_QUOTED{get{return _FIELD_end_time_QUOTED;}}
		/// <summary>
		/// inherit and inherit_condition_id are separate columns with separate quoted properties.
		/// Using one in place of the other still compiles but names a different column.
		/// </summary>
		private string FIELD_inherit = "inherit";
		private string _FIELD_inherit_QUOTED;
		public string FIELD_inherit_QUOTED{get{return _FIELD_inherit_QUOTED;}}
		private string FIELD_condition_content = "condition_content";
		private string _FIELD_condition_content_QUOTED;
		public string FIELD_condition_content_QUOTED{get{return _FIELD_condition_content_QUOTED;}}
		private string FIELD_state = "state";
		private string _FIELD_state_QUOTED;
		public string FIELD_state_QUOTED{get{return _FIELD_state_QUOTED;}}
		private string FIELD_member = "member";
		private string _FIELD_member_QUOTED;
		public string FIELD_member_QUOTED{get{return _FIELD_member_QUOTED;}}
		private string FIELD_inherit_condition_id = "inherit_condition_id";
		private string _FIELD_inherit_condition_id_QUOTED;
		public string FIELD_inherit_condition_id_QUOTED{get{return _FIELD_inherit_condition_id_QUOTED;}}

		/// <summary>
		/// Only one field pair is kept, so all columns are quoted alike. With a double-quote
		/// character on both sides, start_time comes out wrapped in double quotes.
		/// </summary>
		public TABLE_sec_qyCondition(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;
			this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
			this._FIELD_condition_id_QUOTED = this._fieldPrefix + this.FIELD_condition_id + this._fieldSuffix;
			this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
			this._FIELD_condition_name_QUOTED = this._fieldPrefix + this.FIELD_condition_name + this._fieldSuffix;
			this._FIELD_permission_QUOTED = this._fieldPrefix + this.FIELD_permission + this._fieldSuffix;
			this._FIELD_start_time_QUOTED = this._fieldPrefix + this.FIELD_start_time + this._fieldSuffix;
			this._FIELD_end_time_QUOTED = this._fieldPrefix + this.FIELD_end_time + this._fieldSuffix;
			this._FIELD_inherit_QUOTED = this._fieldPrefix + this.FIELD_inherit + this._fieldSuffix;
			this._FIELD_condition_content_QUOTED = this._fieldPrefix + this.FIELD_condition_content + this._fieldSuffix;
			this._FIELD_state_QUOTED = this._fieldPrefix + this.FIELD_state + this._fieldSuffix;
			this._FIELD_member_QUOTED = this._fieldPrefix + this.FIELD_member + this._fieldSuffix;
			// The quoted copy is built from the stored _fieldPrefix and _fieldSuffix rather than
			// the parameters. They hold the same values here, because they were assigned at the
			// top of the constructor.
			this._FIELD_inherit_condition_id_QUOTED = this._fieldPrefix + this.FIELD_inherit_condition_id + this._fieldSuffix;
		}
	}
}
