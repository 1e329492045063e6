/*
 * Wraps the dms_messageSendList table name and its ten column names in caller-supplied delimiters.
 * All quoting happens once in the constructor, where each plain name held in a private field is
 * combined with the table or field prefix and suffix. The public properties only return those
 * stored strings, so one instance serves a single quoting style for its whole life. Several column
 * names here, such as msg_title, msg_content and msg_isUrgent, are spelled the same as in
 * dms_messageInceptList and quote identically.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_messageSendList
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// This plain name is set by its initializer before the constructor body reads it.
		/// </summary>
		private string TABLE_NAME = "dms_messageSendList";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_msg_sendId = "msg_sendId";
		private string _FIELD_msg_sendId_QUOTED;
		
		private string FIELD_instance_id = "instance_id";
		private string _FIELD_instance_id_QUOTED;
		
		private string FIELD_msg_title = "msg_title";
		private string _FIELD_msg_title_QUOTED;
		
		private string FIELD_msg_sendManId = "msg_sendManId";
		private string _FIELD_msg_sendManId_QUOTED;
		
		private string FIELD_msg_sendTime = "msg_sendTime";
		private string _FIELD_msg_sendTime_QUOTED;
		
		private string FIELD_msg_inceptManType = "msg_inceptManType";
		private string _FIELD_msg_inceptManType_QUOTED;
		
		private string FIELD_msg_inceptMan = "msg_inceptMan";
		private string _FIELD_msg_inceptMan_QUOTED;
		
		private string FIELD_msg_content = "msg_content";
		private string _FIELD_msg_content_QUOTED;
		
		private string FIELD_msg_isUrgent = "msg_isUrgent";
		private string _FIELD_msg_isUrgent_QUOTED;
		
		private string FIELD_msg_isSend = "msg_isSend";
		private string _FIELD_msg_isSend_QUOTED;
		
		/// <summary>
		/// No validation is made on the four chars; each one is inserted exactly as given.
		/// </summary>
		public TABLE_dms_messageSendList(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// For example, with '[' and ']' as the table delimiters this yields
			// [dms_messageSendList]. Because the middle operand is a string, the chars are never
			// added as numbers.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_msg_sendId_QUOTED = _fieldPrefix + FIELD_msg_sendId + _fieldSuffix;
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_msg_title_QUOTED = _fieldPrefix + FIELD_msg_title + _fieldSuffix;
			_FIELD_msg_sendManId_QUOTED = _fieldPrefix + FIELD_msg_sendManId + _fieldSuffix;
			_FIELD_msg_sendTime_QUOTED = _fieldPrefix + FIELD_msg_sendTime + _fieldSuffix;
			// This is msg_inceptManType, which differs from the msg_oldInceptManType column of
			// dms_messageInceptList, so the names are not interchangeable between the two classes.
			_FIELD_msg_inceptManType_QUOTED = _fieldPrefix + FIELD_msg_inceptManType + _fieldSuffix;
			_FIELD_msg_inceptMan_QUOTED = _fieldPrefix + FIELD_msg_inceptMan + _fieldSuffix;
			_FIELD_msg_content_QUOTED = _fieldPrefix + FIELD_msg_content + _fieldSuffix;
			_FIELD_msg_isUrgent_QUOTED = _fieldPrefix + FIELD_msg_isUrgent + _fieldSuffix;
			_FIELD_msg_isSend_QUOTED = _fieldPrefix + FIELD_msg_isSend + _fieldSuffix;
		}

		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_msg_sendId_QUOTED
		{
			get
			{
				return _FIELD_msg_sendId_QUOTED;
			}
		}
		
		public string FIELD_instance_id_QUOTED
		{
			get
			{
				return _FIELD_instance_id_QUOTED;
			}
		}
		
		public string FIELD_msg_title_QUOTED
		{
			get
			{
				return _FIELD_msg_title_QUOTED;
			}
		}
		
		public string FIELD_msg_sendManId_QUOTED
		{
			get
			{
				return _FIELD_msg_sendManId_QUOTED;
			}
		}
		
		public string FIELD_msg_sendTime_QUOTED
		{
			get
			{
				return _FIELD_msg_sendTime_QUOTED;
			}
		}
		
		public string FIELD_msg_inceptManType_QUOTED
		{
			get
			{
				return _FIELD_msg_inceptManType_QUOTED;
			}
		}
		
		public string FIELD_msg_inceptMan_QUOTED
		{
			get
			{
				return _FIELD_msg_inceptMan_QUOTED;
			}
		}
		
		public string FIELD_msg_content_QUOTED
		{
			get
			{
				return _FIELD_msg_content_QUOTED;
			}
		}
		
		public string FIELD_msg_isUrgent_QUOTED
		{
			get
			{
				return _FIELD_msg_isUrgent_QUOTED;
			}
		}
		
		/// <summary>
		/// Returns the value fixed in the constructor and does nothing else on each call.
		/// </summary>
		public string FIELD_msg_isSend_QUOTED
		{
			get
			{
				return _FIELD_msg_isSend_QUOTED;
			}
		}
	}
}
