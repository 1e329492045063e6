/*
 * Holds the dms_messageInceptList table name and its eleven column names, and converts all of them
 * to delimited identifiers in the constructor using the caller's prefix and suffix chars. The
 * delimiter fields are consulted only there, and every public property simply returns a string
 * prepared at construction. As a result, each instance is fixed to one quoting style, and callers
 * needing another style must build another instance. Column names that also appear in the other
 * message tables produce the same quoted text when the same delimiters are passed.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_messageInceptList
	{		
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// Field initializers run before the constructor body, so this plain name is available when
		/// the constructor wraps it.
		/// </summary>
		private string TABLE_NAME = "dms_messageInceptList";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_msg_inceptId = "msg_inceptId";
		private string _FIELD_msg_inceptId_QUOTED;
		
		private string FIELD_instance_id = "instance_id";
		private string _FIELD_instance_id_QUOTED;
		
		private string FIELD_msg_sendManId = "msg_sendManId";
		private string _FIELD_msg_sendManId_QUOTED;
		
		private string FIELD_msg_sendTime = "msg_sendTime";
		private string _FIELD_msg_sendTime_QUOTED;
		
		private string FIELD_msg_title = "msg_title";
		private string _FIELD_msg_title_QUOTED;
		
		private string FIELD_msg_oldInceptManType = "msg_oldInceptManType";
		private string _FIELD_msg_oldInceptManType_QUOTED;
		
		private string FIELD_msg_oldInceptMan = "msg_oldInceptMan";
		private string _FIELD_msg_oldInceptMan_QUOTED;
		
		private string FIELD_msg_inceptMan = "msg_inceptMan";
		private string _FIELD_msg_inceptMan_QUOTED;
		
		private string FIELD_msg_content = "msg_content";
		private string _FIELD_msg_content_QUOTED;
		
		private string FIELD_msg_isUrgent = "msg_isUrgent";
		private string _FIELD_msg_isUrgent_QUOTED;
		
		private string FIELD_msg_isRead = "msg_isRead";
		private string _FIELD_msg_isRead_QUOTED;
		
		/// <summary>
		/// The table delimiters apply only to the table name, and the field delimiters apply to all
		/// eleven columns.
		/// </summary>
		public TABLE_dms_messageInceptList(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// For example, with tablePrefix '[' and tableSuffix ']' this gives
			// [dms_messageInceptList]. Delimiters placed inside a name are not escaped.
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			_FIELD_msg_inceptId_QUOTED = _fieldPrefix + FIELD_msg_inceptId + _fieldSuffix;
			_FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
			_FIELD_msg_sendManId_QUOTED = _fieldPrefix + FIELD_msg_sendManId + _fieldSuffix;
			_FIELD_msg_sendTime_QUOTED = _fieldPrefix + FIELD_msg_sendTime + _fieldSuffix;
			_FIELD_msg_title_QUOTED = _fieldPrefix + FIELD_msg_title + _fieldSuffix;
			// msg_oldInceptManType and msg_oldInceptMan are distinct columns, so their quoted
			// forms must not be swapped when building column lists.
			_FIELD_msg_oldInceptManType_QUOTED = _fieldPrefix + FIELD_msg_oldInceptManType + _fieldSuffix;
			_FIELD_msg_oldInceptMan_QUOTED = _fieldPrefix + FIELD_msg_oldInceptMan + _fieldSuffix;
			// msg_inceptMan is also a column name in dms_messageSendList, so the two classes
			// return the same quoted text for it when given matching delimiters.
			_FIELD_msg_inceptMan_QUOTED = _fieldPrefix + FIELD_msg_inceptMan + _fieldSuffix;
			_FIELD_msg_content_QUOTED = _fieldPrefix + FIELD_msg_content + _fieldSuffix;
			_FIELD_msg_isUrgent_QUOTED = _fieldPrefix + FIELD_msg_isUrgent + _fieldSuffix;
			_FIELD_msg_isRead_QUOTED = _fieldPrefix + FIELD_msg_isRead + _fieldSuffix;
		}

		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_msg_inceptId_QUOTED
		{
			get
			{
				return _FIELD_msg_inceptId_QUOTED;
			}
		}
		
		public string FIELD_instance_id_QUOTED
		{
			get
			{
				return _FIELD_instance_id_QUOTED;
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
		
		public string FIELD_msg_title_QUOTED
		{
			get
			{
				return _FIELD_msg_title_QUOTED;
			}
		}
		
		public string FIELD_msg_oldInceptManType_QUOTED
		{
			get
			{
				return _FIELD_msg_oldInceptManType_QUOTED;
			}
		}
		
		public string FIELD_msg_oldInceptMan_QUOTED
		{
			get
			{
				return _FIELD_msg_oldInceptMan_QUOTED;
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
		/// Like every property here, this returns the cached string and does no work on each call.
		/// </summary>
		public string FIELD_msg_isRead_QUOTED
		{
			get
			{
				return _FIELD_msg_isRead_QUOTED;
			}
		}
	}
}
