/*
 * Computes and keeps the delimited names of the dms_encyclicMember table and its three columns.
 * The constructor wraps the table name in the table characters and every column in the field
 * characters. After that the instance only returns these fixed strings.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using MelvoZa;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_encyclicMember
	{
		private char _tablePrefix;
		private char _tableSuffix;

		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME
		{
			get { return "dms_encyclicMember"; } 
		}

		/// <summary>
		/// The raw encyclic_id name is the same in every dms_encyclic* table class here, so all of
		/// them produce an identical quoted column when given the same field characters.
		/// </summary>
		private string FIELD_encyclic_id = "encyclic_id";
		private string FIELD_member_type = "member_type";
		private string FIELD_member_id = "member_id";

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

		private string _FIELD_member_type_QUOTED;
		public string FIELD_member_type_QUOTED
		{
			get { return _FIELD_member_type_QUOTED; }
		}

		private string _FIELD_member_id_QUOTED;
		public string FIELD_member_id_QUOTED
		{
			get { return _FIELD_member_id_QUOTED; }
		}

		public TABLE_dms_encyclicMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;

			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

			_FIELD_encyclic_id_QUOTED = _fieldPrefix + FIELD_encyclic_id + _fieldSuffix;
			_FIELD_member_type_QUOTED = _fieldPrefix + FIELD_member_type + _fieldSuffix;
			_FIELD_member_id_QUOTED = _fieldPrefix + FIELD_member_id + _fieldSuffix;
		}
	}
}
