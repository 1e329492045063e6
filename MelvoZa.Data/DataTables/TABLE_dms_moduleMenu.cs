/*
 * Supplies delimited identifiers for the dms_moduleMenu table and its seven columns. The
 * constructor builds each quoted string once from the plain name and the caller's table or field
 * delimiters, and the properties return those strings unchanged. Every instance is therefore tied
 * to the delimiters it was created with.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_moduleMenu
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// Set by its initializer before the constructor runs, so it can be wrapped there.
		/// </summary>
		private string TABLE_NAME = "dms_moduleMenu";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_id = "id";
		private string _FIELD_id_QUOTED;
		
		private string FIELD_moduleId = "moduleId";
		private string _FIELD_moduleId_QUOTED;
		
		private string FIELD_typeId = "typeId";
		private string _FIELD_typeId_QUOTED;
		
		private string FIELD_menuId = "menuId";
		private string _FIELD_menuId_QUOTED;
		
		private string FIELD_sortNum = "sortNum";
		private string _FIELD_sortNum_QUOTED;
		
		private string FIELD_isShow = "isShow";
		private string _FIELD_isShow_QUOTED;
		
		private string FIELD_updateDateTime = "updateDateTime";
		private string _FIELD_updateDateTime_QUOTED;
		
		public TABLE_dms_moduleMenu(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// For example, with a double quote as both table delimiters, the table name comes out
			// enclosed in double quotes. Any char is accepted without checks.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			// With '[' and ']' as field delimiters, the short column name id becomes [id]. The
			// wrapping is applied the same way to every column regardless of length.
			_FIELD_id_QUOTED = _fieldPrefix + FIELD_id + _fieldSuffix;
			_FIELD_moduleId_QUOTED = _fieldPrefix + FIELD_moduleId + _fieldSuffix;
			_FIELD_typeId_QUOTED = _fieldPrefix + FIELD_typeId + _fieldSuffix;
			_FIELD_menuId_QUOTED = _fieldPrefix + FIELD_menuId + _fieldSuffix;
			_FIELD_sortNum_QUOTED = _fieldPrefix + FIELD_sortNum + _fieldSuffix;
			_FIELD_isShow_QUOTED = _fieldPrefix + FIELD_isShow + _fieldSuffix;
			// updateDateTime keeps its mixed case inside the delimiters, because the name is
			// inserted verbatim.
			_FIELD_updateDateTime_QUOTED = _fieldPrefix + FIELD_updateDateTime + _fieldSuffix;
		}

		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_id_QUOTED
		{
			get
			{
				return _FIELD_id_QUOTED;
			}
		}
		
		public string FIELD_moduleId_QUOTED
		{
			get
			{
				return _FIELD_moduleId_QUOTED;
			}
		}
		
		public string FIELD_typeId_QUOTED
		{
			get
			{
				return _FIELD_typeId_QUOTED;
			}
		}
		
		public string FIELD_menuId_QUOTED
		{
			get
			{
				return _FIELD_menuId_QUOTED;
			}
		}
		
		public string FIELD_sortNum_QUOTED
		{
			get
			{
				return _FIELD_sortNum_QUOTED;
			}
		}
		
		public string FIELD_isShow_QUOTED
		{
			get
			{
				return _FIELD_isShow_QUOTED;
			}
		}
		
		public string FIELD_updateDateTime_QUOTED
		{
			get
			{
				return _FIELD_updateDateTime_QUOTED;
			}
		}
	}
}
