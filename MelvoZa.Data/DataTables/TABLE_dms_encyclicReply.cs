/*
 * Supplies the delimited table name for dms_encyclicReply and delimited names for its four
 * columns. The constructor builds every string by concatenating a prefix char, the raw name and a
 * suffix char. The strings are exposed only through getters with no setters, so they stay fixed
 * for the object's lifetime.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using MelvoZa;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_encyclicReply
	{
		private char _tablePrefix;
		private char _tableSuffix;

		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME
		{
			get { return "dms_encyclicReply"; } 
		}

		private string FIELD_encyclic_id = "encyclic_id";
		private string FIELD_user_id = "user_id";
		private string FIELD_reply_time = "reply_time";
		private string FIELD_reply_content = "reply_content";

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

		private string _FIELD_reply_time_QUOTED;
		public string FIELD_reply_time_QUOTED
		{
			get { return _FIELD_reply_time_QUOTED; }
		}

		private string _FIELD_reply_content_QUOTED;
		public string FIELD_reply_content_QUOTED
		{
			get { return _FIELD_reply_content_QUOTED; }
		}

		public TABLE_dms_encyclicReply(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;

			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// The table name uses its own prefix and suffix, which may differ from the pair used
			// for the columns below.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

			// For example, field characters '"' and '"' turn reply_content into "reply_content",
			// with the double quotes included in the stored string.
			_FIELD_encyclic_id_QUOTED = _fieldPrefix + FIELD_encyclic_id + _fieldSuffix;
			_FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
			_FIELD_reply_time_QUOTED = _fieldPrefix + FIELD_reply_time + _fieldSuffix;
			_FIELD_reply_content_QUOTED = _fieldPrefix + FIELD_reply_content + _fieldSuffix;
		}
	}
}
