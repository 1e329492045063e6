/*
 * Provides the log_login table name and its six column names, each wrapped once in the constructor
 * with delimiter characters chosen by the caller. SQL built elsewhere reads the read-only
 * properties to refer to the table in one quoting style.
 */
using NHibernate;
using MelvoZa.Dto;
namespace MelvoZa.Data.DataTables
{
	public class TABLE_log_login
	{
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// These are the raw identifiers. Field initializers have already run when the constructor
		/// body reads them.
		/// </summary>
		private string TABLE_NAME = "log_login";
		private string FIELD_login_id = "login_id";
		private string FIELD_instance_id = "instance_id";
		private string FIELD_login_time = "login_time";
		private string FIELD_user_loginName = "user_loginName";
		private string FIELD_login_result = "login_result";
		private string FIELD_login_ip = "login_ip";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_login_id_QUOTED;
		public string FIELD_login_id_QUOTED
		{
			get { return _FIELD_login_id_QUOTED; }
		}

		private string _FIELD_instance_id_QUOTED;
		public string FIELD_instance_id_QUOTED
		{
			get { return _FIELD_instance_id_QUOTED; }
		}

		private string _FIELD_login_time_QUOTED;
		public string FIELD_login_time_QUOTED
		{
			get { return _FIELD_login_time_QUOTED; }
		}

		private string _FIELD_user_loginName_QUOTED;
		public string FIELD_user_loginName_QUOTED
		{
			get { return _FIELD_user_loginName_QUOTED; }
		}

		private string _FIELD_login_result_QUOTED;
		public string FIELD_login_result_QUOTED
		{
			get { return _FIELD_login_result_QUOTED; }
		}

		private string _FIELD_login_ip_QUOTED;
		public string FIELD_login_ip_QUOTED
		{
			get { return _FIELD_login_ip_QUOTED; }
		}

		/// <summary>
		/// With tablePrefix '[' and tableSuffix ']', TABLE_NAME_QUOTED is [log_login], and the same
		/// pair for the fields gives [login_ip]. The + yields a string because one operand is a
		/// string, not the sum of two char codes.
		/// </summary>
		public TABLE_log_login(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			this._tablePrefix = tablePrefix;
			this._tableSuffix = tableSuffix;
			this._fieldPrefix = fieldPrefix;
			this._fieldSuffix = fieldSuffix;

			this._TABLE_NAME_QUOTED = _tablePrefix + this.TABLE_NAME + _tableSuffix;
			this._FIELD_login_id_QUOTED = _fieldPrefix + this.FIELD_login_id + _fieldSuffix;
			this._FIELD_instance_id_QUOTED = _fieldPrefix + this.FIELD_instance_id + _fieldSuffix;
			this._FIELD_login_time_QUOTED = _fieldPrefix + this.FIELD_login_time + _fieldSuffix;
			this._FIELD_user_loginName_QUOTED = _fieldPrefix + this.FIELD_user_loginName + _fieldSuffix;
			this._FIELD_login_result_QUOTED = _fieldPrefix + this.FIELD_login_result + _fieldSuffix;
			// By the end of this constructor every property is set. The class has no other writer,
			// so the quoted names always match the delimiters passed here.
			this._FIELD_login_ip_QUOTED = _fieldPrefix + this.FIELD_login_ip + _fieldSuffix;
		}
	}
}
