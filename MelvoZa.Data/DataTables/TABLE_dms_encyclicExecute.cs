/*
 * Builds delimited names for the dms_encyclicExecute table and its five columns, in the same way
 * as the other table classes here. The constructor wraps each raw name in the given prefix and
 * suffix characters and stores the result. The getters return that result unchanged. The table
 * delimiters and the column delimiters are independent, so a caller may pass a different pair for
 * each.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using MelvoZa;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_encyclicExecute
	{
		private char _tablePrefix;
		private char _tableSuffix;

		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME
		{
			get { return "dms_encyclicExecute"; } 
		}

		/// <summary>
		/// These raw names are set by field initializers, which run before the constructor reads
		/// them.
		/// </summary>
		private string FIELD_encyclic_id = "encyclic_id";
		private string FIELD_user_id = "user_id";
		private string FIELD_file_id = "file_id";
		private string FIELD_execute_time = "execute_time";
		private string FIELD_execute_result = "execute_result";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_encyclic_id_QUOTED;
		public string FIELD_encyclic_id_QUOTED
		{
			get { return _FIELD_encyclic_id_QUOTED; }
		}

		private string _FIELD_user_id_QUOTED;
		public string FIELD_user_id_QUOTED
		{
			get { return _FIELD_user_id_QUOTED; }
		}

		private string _FIELD_file_id_QUOTED;
		public string FIELD_file_id_QUOTED
		{
			get { return _FIELD_file_id_QUOTED; }
		}

		private string _FIELD_execute_time_QUOTED;
		public string FIELD_execute_time_QUOTED
		{
			get { return _FIELD_execute_time_QUOTED; }
		}

		private string _FIELD_execute_result_QUOTED;
		public string FIELD_execute_result_QUOTED
		{
			get { return _FIELD_execute_result_QUOTED; }
		}

		public TABLE_dms_encyclicExecute(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;

			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// With table characters '[' and ']' this yields "[dms_encyclicExecute]". Each quoted
			// name is exactly two characters longer than the raw one, because each char operand
			// adds one character.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

			_FIELD_encyclic_id_QUOTED = _fieldPrefix + FIELD_encyclic_id + _fieldSuffix;
			_FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
			_FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
			_FIELD_execute_time_QUOTED = _fieldPrefix + FIELD_execute_time + _fieldSuffix;
			_FIELD_execute_result_QUOTED = _fieldPrefix + FIELD_execute_result + _fieldSuffix;
		}
	}
}
