/*
 * Gives the dms_curFileIndex table name and eight column names in delimited form, using one
 * delimiter pair for the table and another for columns. The constructor stores the pairs, then
 * wraps each fixed raw name exactly once. The get-only properties only return those stored
 * strings, so a caller just constructs the object and reads what it needs.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_curFileIndex
    {
        /// <summary>
        /// Not exposed publicly; outside code sees only the delimited table name.
        /// </summary>
        private string TABLE_NAME { get { return "dms_curFileIndex"; } }

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;

        private string _FIELD_file_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_index_dir_id_QUOTED;
        private string _FIELD_index_fileName_QUOTED;
        private string _FIELD_index_state_QUOTED;
        private string _FIELD_index_content_QUOTED;
        private string _FIELD_index_count_QUOTED;
        private string _FIELD_index_time_QUOTED;

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// The first six raw names match those in TABLE_dms_curFileContentIndex; index_count and
        /// index_time are the two extra columns here.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_index_dir_id = "index_dir_id";
        private string FIELD_index_fileName = "index_fileName";
        private string FIELD_index_state = "index_state";
        private string FIELD_index_content = "index_content";
        private string FIELD_index_count = "index_count";
        private string FIELD_index_time = "index_time";

        public string FIELD_file_id_QUOTED
        {
            get
            {
                return _FIELD_file_id_QUOTED;
            }
        }

        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }

        public string FIELD_index_dir_id_QUOTED
        {
            get
            {
                return _FIELD_index_dir_id_QUOTED;
            }
        }

        public string FIELD_index_fileName_QUOTED
        {
            get
            {
                return _FIELD_index_fileName_QUOTED;
            }
        }

        public string FIELD_index_state_QUOTED
        {
            get
            {
                return _FIELD_index_state_QUOTED;
            }
        }

        public string FIELD_index_content_QUOTED
        {
            get
            {
                return _FIELD_index_content_QUOTED;
            }
        }

        /// <summary>
        /// Returns the cached value from the constructor without rebuilding it.
        /// </summary>
        public string FIELD_index_count_QUOTED
        {
            get
            {
                return _FIELD_index_count_QUOTED;
            }
        }

        public string FIELD_index_time_QUOTED
        {
            get
            {
                return _FIELD_index_time_QUOTED;
            }
        }

        /// <summary>
        /// The delimiter fields are set before the quoted strings because each concatenation reads
        /// those fields; a field still at its default would put '\0' on both sides of every name.
        /// </summary>
        public TABLE_dms_curFileIndex(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // With '[' and ']' as table delimiters this yields [dms_curFileIndex]; with '`' on
            // both sides, `dms_curFileIndex`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_index_dir_id_QUOTED = _fieldPrefix + FIELD_index_dir_id + _fieldSuffix;
            _FIELD_index_fileName_QUOTED = _fieldPrefix + FIELD_index_fileName + _fieldSuffix;
            _FIELD_index_state_QUOTED = _fieldPrefix + FIELD_index_state + _fieldSuffix;
            _FIELD_index_content_QUOTED = _fieldPrefix + FIELD_index_content + _fieldSuffix;
            // Like every line here, this starts with a char and then adds a string, so the plus
            // operator concatenates; index_count wrapped in double quotes becomes "index_count".
            _FIELD_index_count_QUOTED = _fieldPrefix + FIELD_index_count + _fieldSuffix;
            _FIELD_index_time_QUOTED = _fieldPrefix + FIELD_index_time + _fieldSuffix;
        }
    }
}
