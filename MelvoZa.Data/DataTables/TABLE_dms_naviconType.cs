/*
 * Holds the dms_naviconType table name and its three column names, delimiting each one once in the
 * constructor with the supplied prefix and suffix chars. The properties then return those fixed
 * strings.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_naviconType
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME = "dms_naviconType";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_instance_id = "instance_id";
		private string _FIELD_instance_id_QUOTED;
		
		private string FIELD_iconType = "iconType";
		private string _FIELD_iconType_QUOTED;
		
		private string FIELD_ModifiedTimestamp = "ModifiedTimestamp";
		private string _FIELD_ModifiedTimestamp_QUOTED;
		
		public TABLE_dms_naviconType(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// With '[' and ']' as table delimiters this gives [dms_naviconType]. Because the
			// middle operand is a string, the result is text.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_iconType_QUOTED = _fieldPrefix + FIELD_iconType + _fieldSuffix;
			// ModifiedTimestamp begins with a capital letter, and the delimiters wrap it with its
			// case unchanged.
			_FIELD_ModifiedTimestamp_QUOTED = _fieldPrefix + FIELD_ModifiedTimestamp + _fieldSuffix;
		}

		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_instance_id_QUOTED
		{
			get
			{
				return _FIELD_instance_id_QUOTED;
			}
		}
		
		public string FIELD_iconType_QUOTED
		{
			get
			{
				return _FIELD_iconType_QUOTED;
			}
		}
		
		public string FIELD_ModifiedTimestamp_QUOTED
		{
			get
			{
				return _FIELD_ModifiedTimestamp_QUOTED;
			}
		}
	}
}
