/*
 * Builds delimited forms of the dms_messageInceptAttachList table name and its four column names
 * once, in the constructor, and exposes each one through a read-only property. Callers choose the
 * quoting through the table and field prefix and suffix chars.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_messageInceptAttachList
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME = "dms_messageInceptAttachList";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_msg_attachId = "msg_attachId";
		private string _FIELD_msg_attachId_QUOTED;
		
		private string FIELD_msg_inceptId = "msg_inceptId";
		private string _FIELD_msg_inceptId_QUOTED;
		
		private string FIELD_msg_attachFileType = "msg_attachFileType";
		private string _FIELD_msg_attachFileType_QUOTED;
		
		private string FIELD_msg_attachFileId = "msg_attachFileId";
		private string _FIELD_msg_attachFileId_QUOTED;
		
		public TABLE_dms_messageInceptAttachList(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// Because the middle operand is a string, char + string + char yields text rather than
			// a number. With a double quote on both sides, the table name comes out wrapped in
			// double quotes.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_msg_attachId_QUOTED = _fieldPrefix + FIELD_msg_attachId + _fieldSuffix;
			// msg_inceptId is spelled the same as a column in dms_messageInceptList, so with equal
			// delimiters both classes yield an identical quoted string.
			_FIELD_msg_inceptId_QUOTED = _fieldPrefix + FIELD_msg_inceptId + _fieldSuffix;
			_FIELD_msg_attachFileType_QUOTED = _fieldPrefix + FIELD_msg_attachFileType + _fieldSuffix;
			_FIELD_msg_attachFileId_QUOTED = _fieldPrefix + FIELD_msg_attachFileId + _fieldSuffix;
		}

		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_msg_attachId_QUOTED
		{
			get
			{
				return _FIELD_msg_attachId_QUOTED;
			}
		}
		
		public string FIELD_msg_inceptId_QUOTED
		{
			get
			{
				return _FIELD_msg_inceptId_QUOTED;
			}
		}
		
		public string FIELD_msg_attachFileType_QUOTED
		{
			get
			{
				return _FIELD_msg_attachFileType_QUOTED;
			}
		}
		
		public string FIELD_msg_attachFileId_QUOTED
		{
			get
			{
				return _FIELD_msg_attachFileId_QUOTED;
			}
		}
	}
}
