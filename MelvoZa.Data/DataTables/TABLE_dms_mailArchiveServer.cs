/*
 * Caches delimited names for the dms_mailArchiveServer table and its columns ms_id, instance_id,
 * ms_name, ms_type and ms_config. The constructor builds each one once by placing the matching
 * prefix and suffix character around the bare name, and read-only properties return the stored
 * result.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_mailArchiveServer
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_ms_id_QUOTED;
		private string _FIELD_instance_id_QUOTED;
		private string _FIELD_ms_name_QUOTED;
		private string _FIELD_ms_type_QUOTED;
		private string _FIELD_ms_config_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_mailArchiveServer"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_ms_id_QUOTED { get { return _FIELD_ms_id_QUOTED; } }
		public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
		public string FIELD_ms_name_QUOTED { get { return _FIELD_ms_name_QUOTED; } }
		public string FIELD_ms_type_QUOTED { get { return _FIELD_ms_type_QUOTED; } }
		public string FIELD_ms_config_QUOTED { get { return _FIELD_ms_config_QUOTED; } }

		#region "FIELDS"

		private string FIELD_ms_id = "ms_id";
		private string FIELD_instance_id = "instance_id";
		private string FIELD_ms_name = "ms_name";
		private string FIELD_ms_type = "ms_type";
		private string FIELD_ms_config = "ms_config";
		#endregion

		/// <summary>
		/// No validation is done; a backtick for both field delimiters makes FIELD_ms_id_QUOTED the
		/// text ms_id between two backticks.
		/// </summary>
		public TABLE_dms_mailArchiveServer(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The middle operand is a string, so + concatenates rather than adding the characters'
			// numeric codes.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_ms_id_QUOTED = _fieldPrefix + FIELD_ms_id + _fieldSuffix;
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_ms_name_QUOTED = _fieldPrefix + FIELD_ms_name + _fieldSuffix;
			_FIELD_ms_type_QUOTED = _fieldPrefix + FIELD_ms_type + _fieldSuffix;
			_FIELD_ms_config_QUOTED = _fieldPrefix + FIELD_ms_config + _fieldSuffix;
		}
	}
}
