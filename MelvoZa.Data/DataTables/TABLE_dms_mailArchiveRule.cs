/*
 * Gives the dms_mailArchiveRule table name and its five column names in delimited form. The
 * constructor joins each bare name from the private fields with the table or field delimiter
 * characters it receives and caches the strings. The public getters return those cached values,
 * and nothing alters them afterwards.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_mailArchiveRule
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_mr_id_QUOTED;
		private string _FIELD_ms_id_QUOTED;
		private string _FIELD_mr_name_QUOTED;
		private string _FIELD_mr_folderId_QUOTED;
		private string _FIELD_mr_conditionCfg_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_mailArchiveRule"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_mr_id_QUOTED { get { return _FIELD_mr_id_QUOTED; } }
		public string FIELD_ms_id_QUOTED { get { return _FIELD_ms_id_QUOTED; } }
		public string FIELD_mr_name_QUOTED { get { return _FIELD_mr_name_QUOTED; } }
		public string FIELD_mr_folderId_QUOTED { get { return _FIELD_mr_folderId_QUOTED; } }
		public string FIELD_mr_conditionCfg_QUOTED { get { return _FIELD_mr_conditionCfg_QUOTED; } }

		#region "FIELDS"

		/// <summary>
		/// ms_id here carries the same bare text as the ms_id column of dms_mailArchiveServer.
		/// </summary>
		private string FIELD_mr_id = "mr_id";
		private string FIELD_ms_id = "ms_id";
		private string FIELD_mr_name = "mr_name";
		private string FIELD_mr_folderId = "mr_folderId";
		private string FIELD_mr_conditionCfg = "mr_conditionCfg";
		#endregion

		public TABLE_dms_mailArchiveRule(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The table name is wrapped with the table delimiters, while every column below uses
			// the field delimiters instead, so the two styles can differ.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_mr_id_QUOTED = _fieldPrefix + FIELD_mr_id + _fieldSuffix;
			_FIELD_ms_id_QUOTED = _fieldPrefix + FIELD_ms_id + _fieldSuffix;
			_FIELD_mr_name_QUOTED = _fieldPrefix + FIELD_mr_name + _fieldSuffix;
			_FIELD_mr_folderId_QUOTED = _fieldPrefix + FIELD_mr_folderId + _fieldSuffix;
			_FIELD_mr_conditionCfg_QUOTED = _fieldPrefix + FIELD_mr_conditionCfg + _fieldSuffix;
		}
	}
}
