/*
 * Describes the log_operation table for code that writes SQL by hand. It keeps the raw table name
 * and fourteen column names, and on construction wraps the table name in one delimiter pair and
 * every column name in another. The results are cached in private fields and returned unchanged by
 * get-only properties. One instance therefore serves any number of queries in a single quoting
 * style, and a different style requires a new instance.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_log_operation
	{
		/// <summary>
		/// The quoted strings are built from these characters once, and the getters return those
		/// cached strings rather than concatenating again on each read.
		/// </summary>
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// The source columns come as an id and name pair plus a parent id and parent name, and the
		/// destination columns come as an id and name pair. Each column gets its own quoted
		/// property below.
		/// </summary>
		private string TABLE_NAME = "log_operation";
		private string FIELD_opt_id = "opt_id";
		private string FIELD_instance_id = "instance_id";
		private string FIELD_opt_type = "opt_type";
		private string FIELD_opt_time = "opt_time";
		private string FIELD_user_id = "user_id";
		private string FIELD_user_realName = "user_realName";
		private string FIELD_opt_result = "opt_result";
		private string FIELD_opt_sourceId = "opt_sourceId";
		private string FIELD_opt_sourceName = "opt_sourceName";
		private string FIELD_opt_sourceParentId = "opt_sourceParentId";
		private string FIELD_opt_sourceParentName = "opt_sourceParentName";
		private string FIELD_opt_destId = "opt_destId";
		private string FIELD_opt_destName = "opt_destName";
		private string FIELD_opt_content = "opt_content";

		/// <summary>
		/// This backing field and get-only property pattern repeats for every name. Nothing outside
		/// the constructor can assign a quoted value, so callers always see the value fixed at
		/// construction.
		/// </summary>
		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_opt_id_QUOTED;
		public string FIELD_opt_id_QUOTED
		{
			get { return _FIELD_opt_id_QUOTED; }
		}

		private string _FIELD_instance_id_QUOTED;
		public string FIELD_instance_id_QUOTED
		{
			get { return _FIELD_instance_id_QUOTED; }
		}

		private string _FIELD_opt_type_QUOTED;
		public string FIELD_opt_type_QUOTED
		{
			get { return _FIELD_opt_type_QUOTED; }
		}

		private string _FIELD_opt_time_QUOTED;
		public string FIELD_opt_time_QUOTED
		{
			get { return _FIELD_opt_time_QUOTED; }
		}

		private string _FIELD_user_id_QUOTED;
		public string FIELD_user_id_QUOTED
		{
			get { return _FIELD_user_id_QUOTED; }
		}

		private string _FIELD_user_realName_QUOTED;
		public string FIELD_user_realName_QUOTED
		{
			get { return _FIELD_user_realName_QUOTED; }
		}

		private string _FIELD_opt_result_QUOTED;
		public string FIELD_opt_result_QUOTED
		{
			get { return _FIELD_opt_result_QUOTED; }
		}

		private string _FIELD_opt_sourceId_QUOTED;
		public string FIELD_opt_sourceId_QUOTED
		{
			get { return _FIELD_opt_sourceId_QUOTED; }
		}

		private string _FIELD_opt_sourceName_QUOTED;
		public string FIELD_opt_sourceName_QUOTED
		{
			get { return _FIELD_opt_sourceName_QUOTED; }
		}

		private string _FIELD_opt_sourceParentId_QUOTED;
		public string FIELD_opt_sourceParentId_QUOTED
		{
			get { return _FIELD_opt_sourceParentId_QUOTED; }
		}

		private string _FIELD_opt_sourceParentName_QUOTED;
		public string FIELD_opt_sourceParentName_QUOTED
		{
			get { return _FIELD_opt_sourceParentName_QUOTED; }
		}

		private string _FIELD_opt_destId_QUOTED;
		public string FIELD_opt_destId_QUOTED
		{
			get { return _FIELD_opt_destId_QUOTED; }
		}

		private string _FIELD_opt_destName_QUOTED;
		public string FIELD_opt_destName_QUOTED
		{
			get { return _FIELD_opt_destName_QUOTED; }
		}

		private string _FIELD_opt_content_QUOTED;
		public string FIELD_opt_content_QUOTED
		{
			get { return _FIELD_opt_content_QUOTED; }
		}

		/// <summary>
		/// Each line evaluates prefix + name + suffix from left to right. The first + already
		/// produces a string because the raw name is a string, so the suffix is appended as a
		/// character and not added numerically. With '[' and ']', the 20-character
		/// opt_sourceParentName becomes [opt_sourceParentName], which is 22 characters long.
		/// </summary>
		public TABLE_log_operation(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			// Every name gets exactly one delimiter character on each side; the table uses the
			// table pair and all columns use the field pair.
			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			this._FIELD_opt_id_QUOTED = _fieldPrefix + this.FIELD_opt_id + _fieldSuffix;
			this._FIELD_instance_id_QUOTED = _fieldPrefix + this.FIELD_instance_id + _fieldSuffix;
			this._FIELD_opt_type_QUOTED = _fieldPrefix + this.FIELD_opt_type + _fieldSuffix;
			this._FIELD_opt_time_QUOTED = _fieldPrefix + this.FIELD_opt_time + _fieldSuffix;
			this._FIELD_user_id_QUOTED = _fieldPrefix + this.FIELD_user_id + _fieldSuffix;
			this._FIELD_user_realName_QUOTED = _fieldPrefix + this.FIELD_user_realName + _fieldSuffix;
			this._FIELD_opt_result_QUOTED = _fieldPrefix + this.FIELD_opt_result + _fieldSuffix;
			this._FIELD_opt_sourceId_QUOTED = _fieldPrefix + this.FIELD_opt_sourceId + _fieldSuffix;
			this._FIELD_opt_sourceName_QUOTED = _fieldPrefix + this.FIELD_opt_sourceName + _fieldSuffix;
			this._FIELD_opt_sourceParentId_QUOTED = _fieldPrefix + this.FIELD_opt_sourceParentId + _fieldSuffix;
			this._FIELD_opt_sourceParentName_QUOTED = _fieldPrefix + this.FIELD_opt_sourceParentName + _fieldSuffix;
			this._FIELD_opt_destId_QUOTED = _fieldPrefix + this.FIELD_opt_destId + _fieldSuffix;
			this._FIELD_opt_destName_QUOTED = _fieldPrefix + this.FIELD_opt_destName + _fieldSuffix;
			// After this line all fifteen quoted values, the table plus fourteen columns, are
			// non-null.
			this._FIELD_opt_content_QUOTED = _fieldPrefix + this.FIELD_opt_content + _fieldSuffix;
		}
	}
}
