/*
 * Builds and caches delimited names for the dms_mapNodeMember table and its five columns.
 * Construction wraps the table name in the table delimiters and each column in the field
 * delimiters, and the read-only properties return those strings unchanged thereafter.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_mapNodeMember
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_mnm_id_QUOTED;
		private string _FIELD_mn_id_QUOTED;
		private string _FIELD_mnm_memberType_QUOTED;
		private string _FIELD_mnm_memberId_QUOTED;
		private string _FIELD_mnm_permission_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_mapNodeMember"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_mnm_id_QUOTED { get { return _FIELD_mnm_id_QUOTED; } }
		public string FIELD_mn_id_QUOTED { get { return _FIELD_mn_id_QUOTED; } }
		public string FIELD_mnm_memberType_QUOTED { get { return _FIELD_mnm_memberType_QUOTED; } }
		public string FIELD_mnm_memberId_QUOTED { get { return _FIELD_mnm_memberId_QUOTED; } }
		public string FIELD_mnm_permission_QUOTED { get { return _FIELD_mnm_permission_QUOTED; } }

		#region "FIELDS"

		/// <summary>
		/// mn_id has the same bare text as the mn_id column in dms_mapNode.
		/// </summary>
		private string FIELD_mnm_id = "mnm_id";
		private string FIELD_mn_id = "mn_id";
		private string FIELD_mnm_memberType = "mnm_memberType";
		private string FIELD_mnm_memberId = "mnm_memberId";
		private string FIELD_mnm_permission = "mnm_permission";
		#endregion

		public TABLE_dms_mapNodeMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// Keep the bare name between the two chars in each expression; joining the two chars
			// first, as _fieldPrefix + _fieldSuffix, would give their summed numeric code instead
			// of text.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_mnm_id_QUOTED = _fieldPrefix + FIELD_mnm_id + _fieldSuffix;
			_FIELD_mn_id_QUOTED = _fieldPrefix + FIELD_mn_id + _fieldSuffix;
			_FIELD_mnm_memberType_QUOTED = _fieldPrefix + FIELD_mnm_memberType + _fieldSuffix;
			_FIELD_mnm_memberId_QUOTED = _fieldPrefix + FIELD_mnm_memberId + _fieldSuffix;
			_FIELD_mnm_permission_QUOTED = _fieldPrefix + FIELD_mnm_permission + _fieldSuffix;
		}
	}
}
