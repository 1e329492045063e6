/*
 * Builds the delimited names of the dms_encyclic table and its seven columns by wrapping each raw
 * name in caller-supplied delimiter characters. The constructor takes one pair of characters for
 * the table and another for the columns. It wraps each name once and stores the result. The
 * getters only return those stored strings. Nothing is recomputed later, so an instance keeps the
 * delimiters it was built with.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using MelvoZa;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_encyclic
	{
		private char _tablePrefix;
		private char _tableSuffix;

		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME
		{
			get { return "dms_encyclic"; } 
		}

		/// <summary>
		/// Instance field initializers run before the constructor body, so these raw names are
		/// already set when the constructor wraps them.
		/// </summary>
		private string FIELD_encyclic_id = "encyclic_id";
		private string FIELD_sponsor_id = "sponsor_id";
		private string FIELD_encyclic_startTime = "encyclic_startTime";
		private string FIELD_encyclic_action = "encyclic_action";
		private string FIELD_encyclic_notifyType = "encyclic_notifyType";
		private string FIELD_encyclic_remark = "encyclic_remark";
		private string FIELD_encyclic_finishTime = "encyclic_finishTime";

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

		private string _FIELD_sponsor_id_QUOTED;
		public string FIELD_sponsor_id_QUOTED
		{
			get { return _FIELD_sponsor_id_QUOTED; }
		}

		private string _FIELD_encyclic_startTime_QUOTED;
		public string FIELD_encyclic_startTime_QUOTED
		{
			get { return _FIELD_encyclic_startTime_QUOTED; }
		}

		private string _FIELD_encyclic_action_QUOTED;
		public string FIELD_encyclic_action_QUOTED
		{
			get { return _FIELD_encyclic_action_QUOTED; }
		}

		private string _FIELD_encyclic_notifyType_QUOTED;
		public string FIELD_encyclic_notifyType_QUOTED
		{
			get { return _FIELD_encyclic_notifyType_QUOTED; }
		}

		private string _FIELD_encyclic_remark_QUOTED;
		public string FIELD_encyclic_remark_QUOTED
		{
			get { return _FIELD_encyclic_remark_QUOTED; }
		}

		private string _FIELD_encyclic_finishTime_QUOTED;
		public string FIELD_encyclic_finishTime_QUOTED
		{
			get { return _FIELD_encyclic_finishTime_QUOTED; }
		}

		public TABLE_dms_encyclic(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;

			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			// char + string gives a string, so with '[' and ']' this yields "[dms_encyclic]". If
			// the two chars were added together first, they would be summed as integers instead of
			// concatenated.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

			_FIELD_encyclic_id_QUOTED = _fieldPrefix + FIELD_encyclic_id + _fieldSuffix;
			_FIELD_sponsor_id_QUOTED = _fieldPrefix + FIELD_sponsor_id + _fieldSuffix;
			_FIELD_encyclic_startTime_QUOTED = _fieldPrefix + FIELD_encyclic_startTime + _fieldSuffix;
			_FIELD_encyclic_action_QUOTED = _fieldPrefix + FIELD_encyclic_action + _fieldSuffix;
			_FIELD_encyclic_notifyType_QUOTED = _fieldPrefix + FIELD_encyclic_notifyType + _fieldSuffix;
			_FIELD_encyclic_remark_QUOTED = _fieldPrefix + FIELD_encyclic_remark + _fieldSuffix;
			_FIELD_encyclic_finishTime_QUOTED = _fieldPrefix + FIELD_encyclic_finishTime + _fieldSuffix;
		}
	}
}
