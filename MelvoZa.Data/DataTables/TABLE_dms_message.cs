/*
 * Wraps the dms_message table name and each of its sixteen column names in delimiter characters
 * chosen by the caller, so code that builds SQL text can ask for a ready-quoted identifier instead
 * of adding delimiters itself. The constructor does all the work once: it stores the four
 * delimiter chars and then builds every quoted string from the plain name held in the matching
 * private field. Each public property only returns one of those prebuilt strings. An instance
 * therefore has to be constructed with the intended delimiters before use, and its results never
 * change afterward.
 */
namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_message
	{		
		/// <summary>
		/// Tables and columns take separate delimiter pairs, so a dialect whose table quoting
		/// differs from its column quoting can still be served. These four chars are read only by
		/// the constructor.
		/// </summary>
		private char _tablePrefix;
		private char _tableSuffix;
		private char _fieldPrefix;
		private char _fieldSuffix;

		/// <summary>
		/// Plain names come from field initializers, which run before the constructor body, so they
		/// are already set when the quoted forms are built from them.
		/// </summary>
		private string TABLE_NAME = "dms_message";
		private string _TABLE_NAME_QUOTED;
		
		private string FIELD_msg_id = "msg_id";
		private string _FIELD_msg_id_QUOTED;
		
		private string FIELD_user_id = "user_id";
		private string _FIELD_user_id_QUOTED;
		
		private string FIELD_msg_type = "msg_type";
		private string _FIELD_msg_type_QUOTED;
		
		private string FIELD_msg_notifyType = "msg_notifyType";
		private string _FIELD_msg_notifyType_QUOTED;
		
		private string FIELD_msg_optType = "msg_optType";
		private string _FIELD_msg_optType_QUOTED;
		
		private string FIELD_msg_optTime = "msg_optTime";
		private string _FIELD_msg_optTime_QUOTED;
		
		private string FIELD_msg_optOperatorId = "msg_optOperatorId";
		private string _FIELD_msg_optOperatorId_QUOTED;
		
		private string FIELD_msg_optSourceId = "msg_optSourceId";
		private string _FIELD_msg_optSourceId_QUOTED;
		
		private string FIELD_msg_optSourceName = "msg_optSourceName";
		private string _FIELD_msg_optSourceName_QUOTED;
		
		private string FIELD_msg_optParentId = "msg_optParentId";
		private string _FIELD_msg_optParentId_QUOTED;
		
		private string FIELD_msg_optParentName = "msg_optParentName";
		private string _FIELD_msg_optParentName_QUOTED;
		
		private string FIELD_msg_optDestId = "msg_optDestId";
		private string _FIELD_msg_optDestId_QUOTED;
		
		private string FIELD_msg_optDestName = "msg_optDestName";
		private string _FIELD_msg_optDestName_QUOTED;
		
		private string FIELD_msg_teamname = "msg_teamname";
		private string _FIELD_msg_teamname_QUOTED;
		
		private string FIELD_msg_content = "msg_content";
		private string _FIELD_msg_content_QUOTED;
		
		private string FIELD_msg_hasRead = "msg_hasRead";
		private string _FIELD_msg_hasRead_QUOTED;
		
		/// <summary>
		/// Delimiters are used verbatim, with no check and no escaping. Whatever chars are passed
		/// end up literally around every name, including when the opening and closing char are the
		/// same.
		/// </summary>
		public TABLE_dms_message(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
		{
			_tablePrefix = tablePrefix;
			_tableSuffix = tableSuffix;
			_fieldPrefix = fieldPrefix;
			_fieldSuffix = fieldSuffix;
			
			// Each expression is char + string + char, and because the middle operand is a string,
			// C# concatenates text rather than adding char codes. For example, prefix '[' and
			// suffix ']' turn dms_message into [dms_message].
			_TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
			// With a backtick passed as both field delimiters, msg_id becomes `msg_id`. A column
			// name is never joined to the table name here, so callers add any table qualifier
			// themselves.
			_FIELD_msg_id_QUOTED = _fieldPrefix + FIELD_msg_id + _fieldSuffix;
			_FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
			_FIELD_msg_type_QUOTED = _fieldPrefix + FIELD_msg_type + _fieldSuffix;
			_FIELD_msg_notifyType_QUOTED = _fieldPrefix + FIELD_msg_notifyType + _fieldSuffix;
			_FIELD_msg_optType_QUOTED = _fieldPrefix + FIELD_msg_optType + _fieldSuffix;
			_FIELD_msg_optTime_QUOTED = _fieldPrefix + FIELD_msg_optTime + _fieldSuffix;
			_FIELD_msg_optOperatorId_QUOTED = _fieldPrefix + FIELD_msg_optOperatorId + _fieldSuffix;
			_FIELD_msg_optSourceId_QUOTED = _fieldPrefix + FIELD_msg_optSourceId + _fieldSuffix;
			_FIELD_msg_optSourceName_QUOTED = _fieldPrefix + FIELD_msg_optSourceName + _fieldSuffix;
			_FIELD_msg_optParentId_QUOTED = _fieldPrefix + FIELD_msg_optParentId + _fieldSuffix;
			_FIELD_msg_optParentName_QUOTED = _fieldPrefix + FIELD_msg_optParentName + _fieldSuffix;
			_FIELD_msg_optDestId_QUOTED = _fieldPrefix + FIELD_msg_optDestId + _fieldSuffix;
			_FIELD_msg_optDestName_QUOTED = _fieldPrefix + FIELD_msg_optDestName + _fieldSuffix;
			_FIELD_msg_teamname_QUOTED = _fieldPrefix + FIELD_msg_teamname + _fieldSuffix;
			_FIELD_msg_content_QUOTED = _fieldPrefix + FIELD_msg_content + _fieldSuffix;
			_FIELD_msg_hasRead_QUOTED = _fieldPrefix + FIELD_msg_hasRead + _fieldSuffix;
		}

		/// <summary>
		/// Returns the string fixed at construction and never recomputes it, so using different
		/// delimiters means creating a new instance.
		/// </summary>
		public string TABLE_NAME_QUOTED
		{
			get
			{
				return _TABLE_NAME_QUOTED;
			}
		}
		
		public string FIELD_msg_id_QUOTED
		{
			get
			{
				return _FIELD_msg_id_QUOTED;
			}
		}
		
		public string FIELD_user_id_QUOTED
		{
			get
			{
				return _FIELD_user_id_QUOTED;
			}
		}
		
		public string FIELD_msg_type_QUOTED
		{
			get
			{
				return _FIELD_msg_type_QUOTED;
			}
		}
		
		public string FIELD_msg_notifyType_QUOTED
		{
			get
			{
				return _FIELD_msg_notifyType_QUOTED;
			}
		}
		
		public string FIELD_msg_optType_QUOTED
		{
			get
			{
				return _FIELD_msg_optType_QUOTED;
			}
		}
		
		public string FIELD_msg_optTime_QUOTED
		{
			get
			{
				return _FIELD_msg_optTime_QUOTED;
			}
		}
		
		public string FIELD_msg_optOperatorId_QUOTED
		{
			get
			{
				return _FIELD_msg_optOperatorId_QUOTED;
			}
		}
		
		public string FIELD_msg_optSourceId_QUOTED
		{
			get
			{
				return _FIELD_msg_optSourceId_QUOTED;
			}
		}
		
		public string FIELD_msg_optSourceName_QUOTED
		{
			get
			{
				return _FIELD_msg_optSourceName_QUOTED;
			}
		}
		
		public string FIELD_msg_optParentId_QUOTED
		{
			get
			{
				return _FIELD_msg_optParentId_QUOTED;
			}
		}
		
		public string FIELD_msg_optParentName_QUOTED
		{
			get
			{
				return _FIELD_msg_optParentName_QUOTED;
			}
		}
		
		public string FIELD_msg_optDestId_QUOTED
		{
			get
			{
				return _FIELD_msg_optDestId_QUOTED;
			}
		}
		
		public string FIELD_msg_optDestName_QUOTED
		{
			get
			{
				return _FIELD_msg_optDestName_QUOTED;
			}
		}
		
		public string FIELD_msg_teamname_QUOTED
		{
			get
			{
				return _FIELD_msg_teamname_QUOTED;
			}
		}
		
		public string FIELD_msg_content_QUOTED
		{
			get
			{
				return _FIELD_msg_content_QUOTED;
			}
		}
		
		/// <summary>
		/// Mixed-case names such as msg_hasRead keep their case exactly as written inside the
		/// delimiters.
		/// </summary>
		public string FIELD_msg_hasRead_QUOTED
		{
			get
			{
				return _FIELD_msg_hasRead_QUOTED;
			}
		}
	}
}
