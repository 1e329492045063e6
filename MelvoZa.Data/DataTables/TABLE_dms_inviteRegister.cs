/*
 * Holds the delimited names of the dms_inviteRegister table and its four columns. The constructor
 * builds them once from the bare names in the private fields and the four delimiter characters,
 * and getters read them back without further work.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_inviteRegister
	{

		#region "Inner Fields"

		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string _TABLE_NAME_QUOTED;
		private string _FIELD_invite_id_QUOTED;
		private string _FIELD_team_id_QUOTED;
		private string _FIELD_invite_userId_QUOTED;
		private string _FIELD_Invite_time_QUOTED;
		#endregion

		private string TABLE_NAME { get { return "dms_inviteRegister"; } }
		public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
		public string FIELD_invite_id_QUOTED { get { return _FIELD_invite_id_QUOTED; } }
		public string FIELD_team_id_QUOTED { get { return _FIELD_team_id_QUOTED; } }
		public string FIELD_invite_userId_QUOTED { get { return _FIELD_invite_userId_QUOTED; } }
		public string FIELD_Invite_time_QUOTED { get { return _FIELD_Invite_time_QUOTED; } }

		#region "FIELDS"

		private string FIELD_invite_id = "invite_id";
		private string FIELD_team_id = "team_id";
		private string FIELD_invite_userId = "invite_userId";
		private string FIELD_Invite_time = "Invite_time";
		#endregion

		public TABLE_dms_inviteRegister(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// Each line joins char + string + char, which C# treats as string concatenation
			// because the middle operand is a string; for example '[' + "invite_id" + ']' is
			// "[invite_id]".
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_invite_id_QUOTED = _fieldPrefix + FIELD_invite_id + _fieldSuffix;
			_FIELD_team_id_QUOTED = _fieldPrefix + FIELD_team_id + _fieldSuffix;
			_FIELD_invite_userId_QUOTED = _fieldPrefix + FIELD_invite_userId + _fieldSuffix;
			_FIELD_Invite_time_QUOTED = _fieldPrefix + FIELD_Invite_time + _fieldSuffix;
		}
	}
}
