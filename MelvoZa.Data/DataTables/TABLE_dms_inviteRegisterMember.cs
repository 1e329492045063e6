/*
 * Produces delimited names for the dms_inviteRegisterMember table and its six columns. The
 * constructor records the table and field delimiter characters, wraps the bare names with them and
 * stores the results. The public properties return those results unchanged for the life of the
 * instance. One delimiter pair is applied to every column, while the table name gets its own pair.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_inviteRegisterMember
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// These fields stay null until the constructor fills them; no other code in the class
		/// writes to them.
		/// </summary>
		private string _TABLE_NAME_QUOTED;
		private string _FIELD_invite_code_QUOTED;
		private string _FIELD_invite_id_QUOTED;
		private string _FIELD_invite_memberEmail_QUOTED;
		private string _FIELD_invite_status_QUOTED;
		private string _FIELD_invite_url_QUOTED;
		private string _FIELD_team_id_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_inviteRegisterMember"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_invite_code_QUOTED { get { return _FIELD_invite_code_QUOTED; } }
		public string FIELD_invite_id_QUOTED { get { return _FIELD_invite_id_QUOTED; } }
		public string FIELD_invite_memberEmail_QUOTED { get { return _FIELD_invite_memberEmail_QUOTED; } }
		public string FIELD_invite_status_QUOTED { get { return _FIELD_invite_status_QUOTED; } }
		public string FIELD_invite_url_QUOTED { get { return _FIELD_invite_url_QUOTED; } }
		public string FIELD_team_id_QUOTED { get { return _FIELD_team_id_QUOTED; } }

		#region "FIELDS"

		/// <summary>
		/// team_id and invite_id carry the same bare text as the matching columns of
		/// dms_inviteRegister.
		/// </summary>
		private string FIELD_invite_code = "invite_code";
		private string FIELD_invite_id = "invite_id";
		private string FIELD_invite_memberEmail = "invite_memberEmail";
		private string FIELD_invite_status = "invite_status";
		private string FIELD_invite_url = "invite_url";
		private string FIELD_team_id = "team_id";
		#endregion

		public TABLE_dms_inviteRegisterMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The order of these assignments does not matter, because each reads only the
			// delimiters and one bare name, never another cached value.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_invite_code_QUOTED = _fieldPrefix + FIELD_invite_code + _fieldSuffix;
			_FIELD_invite_id_QUOTED = _fieldPrefix + FIELD_invite_id + _fieldSuffix;
			_FIELD_invite_memberEmail_QUOTED = _fieldPrefix + FIELD_invite_memberEmail + _fieldSuffix;
			_FIELD_invite_status_QUOTED = _fieldPrefix + FIELD_invite_status + _fieldSuffix;
			_FIELD_invite_url_QUOTED = _fieldPrefix + FIELD_invite_url + _fieldSuffix;
			_FIELD_team_id_QUOTED = _fieldPrefix + FIELD_team_id + _fieldSuffix;
		}
	}
}
