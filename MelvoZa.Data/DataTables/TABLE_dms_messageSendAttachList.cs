/*
 * Builds delimited versions of the dms_messageSendAttachList table name and its four column names
 * once, at construction, from the prefix and suffix chars it is given. Read-only properties then
 * hand out those fixed strings.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_messageSendAttachList
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		private string TABLE_NAME = "dms_messageSendAttachList";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_msg_attachId = "msg_attachId";
		private string _FIELD_msg_attachId_QUOTED;
		
		private string FIELD_msg_sendId = "msg_sendId";
		private string _FIELD_msg_sendId_QUOTED;
		
		private string FIELD_msg_attachFileType = "msg_attachFileType";
		private string _FIELD_msg_attachFileType_QUOTED;
		
		private string FIELD_msg_attachFileId = "msg_attachFileId";
		private string _FIELD_msg_attachFileId_QUOTED;
		
		public TABLE_dms_messageSendAttachList(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// The string in the middle makes this a text concatenation. For example, with
			// backticks as table delimiters it yields `dms_messageSendAttachList`.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_msg_attachId_QUOTED = _fieldPrefix + FIELD_msg_attachId + _fieldSuffix;
			// msg_sendId matches the column name in dms_messageSendList, so both classes give the
			// same quoted string when built with the same field delimiters.
			_FIELD_msg_sendId_QUOTED = _fieldPrefix + FIELD_msg_sendId + _fieldSuffix;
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
		
		public string FIELD_msg_sendId_QUOTED
		{
			get
			{
				return _FIELD_msg_sendId_QUOTED;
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
