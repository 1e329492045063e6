/*
 * Supplies the dms_mapNode table name and its six column names, wrapped in delimiter characters
 * chosen by the caller. The constructor stores the four delimiters, builds each quoted name from
 * the private bare-name fields and keeps it in a private field. The public properties only return
 * these cached strings, which stay fixed for the instance.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_mapNode
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_mn_id_QUOTED;
		private string _FIELD_user_id_QUOTED;
		private string _FIELD_mn_parentId_QUOTED;
		private string _FIELD_mn_name_QUOTED;
		private string _FIELD_mn_type_QUOTED;
		private string _FIELD_mn_data_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_mapNode"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_mn_id_QUOTED { get { return _FIELD_mn_id_QUOTED; } }
		public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
		public string FIELD_mn_parentId_QUOTED { get { return _FIELD_mn_parentId_QUOTED; } }
		public string FIELD_mn_name_QUOTED { get { return _FIELD_mn_name_QUOTED; } }
		public string FIELD_mn_type_QUOTED { get { return _FIELD_mn_type_QUOTED; } }
		public string FIELD_mn_data_QUOTED { get { return _FIELD_mn_data_QUOTED; } }

		#region "FIELDS"

		/// <summary>
		/// Bare names are instance field initializers that run before the constructor body, so they
		/// are already set when the quoted forms are built.
		/// </summary>
		private string FIELD_mn_id = "mn_id";
		private string FIELD_user_id = "user_id";
		private string FIELD_mn_parentId = "mn_parentId";
		private string FIELD_mn_name = "mn_name";
		private string FIELD_mn_type = "mn_type";
		private string FIELD_mn_data = "mn_data";
		#endregion

		public TABLE_dms_mapNode(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// With table delimiters '[' and ']' this gives "[dms_mapNode]"; the columns use the
			// field delimiters, so a column reads "[mn_parentId]" only if those are also '[' and
			// ']'.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_mn_id_QUOTED = _fieldPrefix + FIELD_mn_id + _fieldSuffix;
			_FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
			_FIELD_mn_parentId_QUOTED = _fieldPrefix + FIELD_mn_parentId + _fieldSuffix;
			_FIELD_mn_name_QUOTED = _fieldPrefix + FIELD_mn_name + _fieldSuffix;
			_FIELD_mn_type_QUOTED = _fieldPrefix + FIELD_mn_type + _fieldSuffix;
			_FIELD_mn_data_QUOTED = _fieldPrefix + FIELD_mn_data + _fieldSuffix;
		}
	}
}
