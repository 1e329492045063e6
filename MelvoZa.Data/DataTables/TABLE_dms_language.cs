/*
 * Wraps the dms_language table name and its instance_id, lang_code and lang_name columns in
 * caller-supplied delimiter characters once, at construction, and exposes the results through
 * read-only properties.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_language
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_instance_id_QUOTED;
		private string _FIELD_lang_code_QUOTED;
		private string _FIELD_lang_name_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_language"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
		public string FIELD_lang_code_QUOTED { get { return _FIELD_lang_code_QUOTED; } }
		public string FIELD_lang_name_QUOTED { get { return _FIELD_lang_name_QUOTED; } }

		#region "FIELDS"

		private string FIELD_instance_id = "instance_id";
		private string FIELD_lang_code = "lang_code";
		private string FIELD_lang_name = "lang_name";
		#endregion

		/// <summary>
		/// The four characters are taken as given; with '[' and ']' for both table and field
		/// delimiters, the properties return "[dms_language]" and "[lang_code]".
		/// </summary>
		public TABLE_dms_language(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_lang_code_QUOTED = _fieldPrefix + FIELD_lang_code + _fieldSuffix;
			_FIELD_lang_name_QUOTED = _fieldPrefix + FIELD_lang_name + _fieldSuffix;
		}
	}
}
