/*
 * Supplies the log_docOptDesc table name and its six column names wrapped in delimiters chosen by
 * the caller. The wrapping is done once in the constructor, and read-only properties expose the
 * results for building SQL text.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_log_docOptDesc
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME = "log_docOptDesc";
		private string FIELD_desc_id = "desc_id";
		private string FIELD_user_realName = "user_realName";
		private string FIELD_file_name = "file_name";
		private string FIELD_opt_type = "opt_type";
		private string FIELD_opt_typeTime = "opt_typeTime";
		/// <summary>
		/// desc is also the SQL keyword for descending order. It works as a column name only in its
		/// quoted form, for example [desc], so queries use FIELD_desc_QUOTED rather than the bare
		/// name.
		/// </summary>
		private string FIELD_desc = "desc";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_desc_id_QUOTED;
		public string FIELD_desc_id_QUOTED
		{
			get { return _FIELD_desc_id_QUOTED; }
		}

		private string _FIELD_user_realName_QUOTED;
		public string FIELD_user_realName_QUOTED
		{
			get { return _FIELD_user_realName_QUOTED; }
		}

		private string _FIELD_file_name_QUOTED;
		public string FIELD_file_name_QUOTED
		{
			get { return _FIELD_file_name_QUOTED; }
		}

		private string _FIELD_opt_type_QUOTED;
		public string FIELD_opt_type_QUOTED
		{
			get { return _FIELD_opt_type_QUOTED; }
		}

		private string _FIELD_opt_typeTime_QUOTED;
		public string FIELD_opt_typeTime_QUOTED
		{
			get { return _FIELD_opt_typeTime_QUOTED; }
		}

		private string _FIELD_desc_QUOTED;
		public string FIELD_desc_QUOTED
		{
			get { return _FIELD_desc_QUOTED; }
		}

		/// <summary>
		/// The table is wrapped with the table pair and each column with the field pair. With '`'
		/// for all four, opt_typeTime becomes `opt_typeTime`.
		/// </summary>
		public TABLE_log_docOptDesc(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			this._FIELD_desc_id_QUOTED = _fieldPrefix + this.FIELD_desc_id + _fieldSuffix;
			this._FIELD_user_realName_QUOTED = _fieldPrefix + this.FIELD_user_realName + _fieldSuffix;
			this._FIELD_file_name_QUOTED = _fieldPrefix + this.FIELD_file_name + _fieldSuffix;
			this._FIELD_opt_type_QUOTED = _fieldPrefix + this.FIELD_opt_type + _fieldSuffix;
			this._FIELD_opt_typeTime_QUOTED = _fieldPrefix + this.FIELD_opt_typeTime + _fieldSuffix;
			// The constructor accepts any char as a delimiter without checking it, and whatever is
			// passed, even a space, ends up inside every quoted name.
			this._FIELD_desc_QUOTED = _fieldPrefix + this.FIELD_desc + _fieldSuffix;
		}
	}
}
