/*
 * Holds delimited names for the dms_encyclicFile table and its two columns, encyclic_id and
 * file_id. They are computed once in the constructor from caller-supplied prefix and suffix
 * characters and then only read back through getters.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using MelvoZa;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_encyclicFile
	{
		private char _tablePrefix;
		private char _tableSuffix;

		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME
		{
			get { return "dms_encyclicFile"; } 
		}

		private string FIELD_encyclic_id = "encyclic_id";
		private string FIELD_file_id = "file_id";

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

		private string _FIELD_file_id_QUOTED;
		public string FIELD_file_id_QUOTED
		{
			get { return _FIELD_file_id_QUOTED; }
		}

		public TABLE_dms_encyclicFile(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;

			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

			// Both columns use the field pair, not the table pair: with '`' and '`' the column
			// file_id becomes `file_id`.
			_FIELD_encyclic_id_QUOTED = _fieldPrefix + FIELD_encyclic_id + _fieldSuffix;
			_FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
		}
	}
}
