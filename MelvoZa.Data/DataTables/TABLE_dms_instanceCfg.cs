/*
 * Supplies the dms_instanceCfg table name and its three column names (instance_id, cfg_name,
 * cfg_value). The constructor wraps each one once with caller-chosen delimiter characters, and
 * read-only properties expose the cached strings, which never change afterwards.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_instanceCfg
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_instance_id_QUOTED;
		private string _FIELD_cfg_name_QUOTED;
		private string _FIELD_cfg_value_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_instanceCfg"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
		public string FIELD_cfg_name_QUOTED { get { return _FIELD_cfg_name_QUOTED; } }
		public string FIELD_cfg_value_QUOTED { get { return _FIELD_cfg_value_QUOTED; } }

		#region "FIELDS"

		private string FIELD_instance_id = "instance_id";
		private string FIELD_cfg_name = "cfg_name";
		private string FIELD_cfg_value = "cfg_value";
		#endregion

		public TABLE_dms_instanceCfg(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The table name takes the table delimiters while the columns below take the field
			// delimiters; with '[' and ']' this gives "[dms_instanceCfg]".
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_cfg_name_QUOTED = _fieldPrefix + FIELD_cfg_name + _fieldSuffix;
			_FIELD_cfg_value_QUOTED = _fieldPrefix + FIELD_cfg_value + _fieldSuffix;
		}
	}
}
