/*
 * Builds the delimited name of the dms_entityMetaMap table and of its six columns, from Id through
 * metaStrategy. The constructor stores the four delimiter characters. It then wraps the table name
 * with the table pair and each column with the field pair, and the getters hand back the resulting
 * strings. The case of each raw name is kept exactly as written. A database that treats quoted
 * identifiers as case-sensitive therefore sees, for example, metaTypeId and not METATYPEID.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using MelvoZa;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_entityMetaMap
	{
		private char _tablePrefix;
		private char _tableSuffix;

		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME
		{
			get { return "dms_entityMetaMap"; } 
		}

		/// <summary>
		/// These raw names are assigned by field initializers before the constructor body uses
		/// them.
		/// </summary>
		private string FIELD_Id = "Id";
		private string FIELD_entityType = "entityType";
		private string FIELD_entityId = "entityId";
		private string FIELD_metaTypeId = "metaTypeId";
		private string FIELD_metaRecordId = "metaRecordId";
		private string FIELD_metaStrategy = "metaStrategy";

		private string _TABLE_NAME_QUOTED;
		public string TABLE_NAME_QUOTED
		{
			get { return _TABLE_NAME_QUOTED; }
		}

		private string _FIELD_Id_QUOTED;
		public string FIELD_Id_QUOTED
		{
			get { return _FIELD_Id_QUOTED; }
		}

		private string _FIELD_entityType_QUOTED;
		public string FIELD_entityType_QUOTED
		{
			get { return _FIELD_entityType_QUOTED; }
		}

		private string _FIELD_entityId_QUOTED;
		public string FIELD_entityId_QUOTED
		{
			get { return _FIELD_entityId_QUOTED; }
		}

		private string _FIELD_metaTypeId_QUOTED;
		public string FIELD_metaTypeId_QUOTED
		{
			get { return _FIELD_metaTypeId_QUOTED; }
		}

		private string _FIELD_metaRecordId_QUOTED;
		public string FIELD_metaRecordId_QUOTED
		{
			get { return _FIELD_metaRecordId_QUOTED; }
		}

		private string _FIELD_metaStrategy_QUOTED;
		public string FIELD_metaStrategy_QUOTED
		{
			get { return _FIELD_metaStrategy_QUOTED; }
		}

		public TABLE_dms_entityMetaMap(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;

			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;

			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

			// With field characters '[' and ']', Id becomes "[Id]" and metaStrategy becomes
			// "[metaStrategy]".
			_FIELD_Id_QUOTED = _fieldPrefix + FIELD_Id + _fieldSuffix;
			_FIELD_entityType_QUOTED = _fieldPrefix + FIELD_entityType + _fieldSuffix;
			_FIELD_entityId_QUOTED = _fieldPrefix + FIELD_entityId + _fieldSuffix;
			_FIELD_metaTypeId_QUOTED = _fieldPrefix + FIELD_metaTypeId + _fieldSuffix;
			_FIELD_metaRecordId_QUOTED = _fieldPrefix + FIELD_metaRecordId + _fieldSuffix;
			_FIELD_metaStrategy_QUOTED = _fieldPrefix + FIELD_metaStrategy + _fieldSuffix;
		}
	}
}
