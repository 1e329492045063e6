/*
 * Gives quoted forms of the log_managerOptDesc table name and its seven column names. They are
 * built from delimiter characters supplied by the caller when the object is created, then read
 * back through get-only properties.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_log_managerOptDesc
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// Names are used exactly as spelled here, including mananger_id and moduel_name. Each
		/// string must match the real column name, or the generated SQL will refer to a column that
		/// does not exist.
		/// </summary>
		private string TABLE_NAME = "log_managerOptDesc";
		private string FIELD_mananger_id = "mananger_id";
		private string FIELD_user_realName = "user_realName";
		private string FIELD_opt_type = "opt_type";
		private string FIELD_opt_time = "opt_time";
		/// <summary>
		/// desc is the SQL keyword for descending order, so it is usable as a column name only
		/// through FIELD_desc_QUOTED, not as a bare word.
		/// </summary>
		private string FIELD_desc = "desc";
		private string FIELD_user_id = "user_id";
		private string FIELD_moduel_name = "moduel_name";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_mananger_id_QUOTED;
		public string FIELD_mananger_id_QUOTED
		{
			get { return _FIELD_mananger_id_QUOTED; }
		}

		private string _FIELD_user_realName_QUOTED;
		public string FIELD_user_realName_QUOTED
		{
			get { return _FIELD_user_realName_QUOTED; }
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

		private string _FIELD_desc_QUOTED;
		public string FIELD_desc_QUOTED
		{
			get { return _FIELD_desc_QUOTED; }
		}

		private string _FIELD_user_id_QUOTED;
		public string FIELD_user_id_QUOTED
		{
			get { return _FIELD_user_id_QUOTED; }
		}

		private string _FIELD_moduel_name_QUOTED;
		public string FIELD_moduel_name_QUOTED
		{
			get { return _FIELD_moduel_name_QUOTED; }
		}

		/// <summary>
		/// The table and column delimiter pairs are separate, so a caller may quote them in
		/// different styles. Field delimiters of '"' turn user_id into "user_id", while table
		/// delimiters of '[' and ']' give [log_managerOptDesc].
		/// </summary>
		public TABLE_log_managerOptDesc(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			this._FIELD_mananger_id_QUOTED = _fieldPrefix + this.FIELD_mananger_id + _fieldSuffix;
			this._FIELD_user_realName_QUOTED = _fieldPrefix + this.FIELD_user_realName + _fieldSuffix;
			this._FIELD_opt_type_QUOTED = _fieldPrefix + this.FIELD_opt_type + _fieldSuffix;
			this._FIELD_opt_time_QUOTED = _fieldPrefix + this.FIELD_opt_time + _fieldSuffix;
			this._FIELD_desc_QUOTED = _fieldPrefix + this.FIELD_desc + _fieldSuffix;
			this._FIELD_user_id_QUOTED = _fieldPrefix + this.FIELD_user_id + _fieldSuffix;
			// A column added to this class needs its own line here, because a property whose
			// backing field is never assigned returns null.
			this._FIELD_moduel_name_QUOTED = _fieldPrefix + this.FIELD_moduel_name + _fieldSuffix;
		}
	}
}
