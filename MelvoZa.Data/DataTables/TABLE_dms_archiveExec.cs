/*
 * Builds the quoted dms_archiveExec table name and its nine quoted column names from two delimiter
 * pairs given to the constructor, for use when query text is assembled. The raw names sit in
 * private fields and a private getter. The constructor combines them with the delimiters once and
 * caches the results, and the public properties return those cached strings without further work.
 * Because no member reassigns the cache, a caller that needs other delimiters has to build a new
 * instance.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_archiveExec

    public class TABLE_dms_archiveExec
    {
        /// <summary>
        /// Stored delimiters; they only feed the concatenations in the constructor.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Cached quoted names, each set exactly once in the constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_archive_execId_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_archive_time_QUOTED;
        private string _FIELD_archive_tableName_QUOTED;
        private string _FIELD_archive_count_QUOTED;
        private string _FIELD_archive_type_QUOTED;
        private string _FIELD_archive_logType_QUOTED;
        private string _FIELD_archive_logBeginTime_QUOTED;
        private string _FIELD_archive_logEndTime_QUOTED;

        /// <summary>
        /// Private, so the unquoted name cannot be spliced into query text by mistake; only the
        /// constructor reads it.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_archiveExec";
            }
        }

        /// <summary>
        /// Returns the table name between the table delimiters; with '"' on both sides this is
        /// "\"dms_archiveExec\"".
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_archive_execId_QUOTED
        {
            get
            {
                return _FIELD_archive_execId_QUOTED;
            }
        }

        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }

        public string FIELD_archive_time_QUOTED
        {
            get
            {
                return _FIELD_archive_time_QUOTED;
            }
        }

        /// <summary>
        /// Even though its name mentions a table, this column is wrapped with the field delimiters
        /// like every other column here.
        /// </summary>
        public string FIELD_archive_tableName_QUOTED
        {
            get
            {
                return _FIELD_archive_tableName_QUOTED;
            }
        }

        public string FIELD_archive_count_QUOTED
        {
            get
            {
                return _FIELD_archive_count_QUOTED;
            }
        }

        public string FIELD_archive_type_QUOTED
        {
            get
            {
                return _FIELD_archive_type_QUOTED;
            }
        }

        public string FIELD_archive_logType_QUOTED
        {
            get
            {
                return _FIELD_archive_logType_QUOTED;
            }
        }

        /// <summary>
        /// The begin and end columns are quoted independently; nothing here pairs or orders them.
        /// </summary>
        public string FIELD_archive_logBeginTime_QUOTED
        {
            get
            {
                return _FIELD_archive_logBeginTime_QUOTED;
            }
        }

        public string FIELD_archive_logEndTime_QUOTED
        {
            get
            {
                return _FIELD_archive_logEndTime_QUOTED;
            }
        }

        /// <summary>
        /// Raw column names, spelled exactly as they must appear between the delimiters; they are
        /// set by field initializers before the constructor body runs.
        /// </summary>
        private string FIELD_archive_execId = "archive_execId";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_archive_time = "archive_time";
        private string FIELD_archive_tableName = "archive_tableName";
        private string FIELD_archive_count = "archive_count";
        private string FIELD_archive_type = "archive_type";
        private string FIELD_archive_logType = "archive_logType";
        private string FIELD_archive_logBeginTime = "archive_logBeginTime";
        private string FIELD_archive_logEndTime = "archive_logEndTime";

        /// <summary>
        /// Delimiters are single characters, so each side adds exactly one character and none can
        /// be omitted. Passing '[' ']' for fields gives "[archive_count]".
        /// </summary>
        public TABLE_dms_archiveExec(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The table uses the table pair, while each following line uses the field pair; mixing
            // them up would quote the table with column delimiters.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_archive_execId_QUOTED = _fieldPrefix.ToString() + FIELD_archive_execId + _fieldSuffix.ToString();
            _FIELD_instance_id_QUOTED = _fieldPrefix.ToString() + FIELD_instance_id + _fieldSuffix.ToString();
            _FIELD_archive_time_QUOTED = _fieldPrefix.ToString() + FIELD_archive_time + _fieldSuffix.ToString();
            // Worked example: with fieldPrefix '`' and fieldSuffix '`', "archive_tableName" (17
            // characters) becomes "`archive_tableName`" (19 characters).
            _FIELD_archive_tableName_QUOTED = _fieldPrefix.ToString() + FIELD_archive_tableName + _fieldSuffix.ToString();
            _FIELD_archive_count_QUOTED = _fieldPrefix.ToString() + FIELD_archive_count + _fieldSuffix.ToString();
            _FIELD_archive_type_QUOTED = _fieldPrefix.ToString() + FIELD_archive_type + _fieldSuffix.ToString();
            _FIELD_archive_logType_QUOTED = _fieldPrefix.ToString() + FIELD_archive_logType + _fieldSuffix.ToString();
            _FIELD_archive_logBeginTime_QUOTED = _fieldPrefix.ToString() + FIELD_archive_logBeginTime + _fieldSuffix.ToString();
            // This is the last of nine column assignments. A column left out of this block keeps a
            // null cache field, and its property returns null.
            _FIELD_archive_logEndTime_QUOTED = _fieldPrefix.ToString() + FIELD_archive_logEndTime + _fieldSuffix.ToString();
        }
    }
}
