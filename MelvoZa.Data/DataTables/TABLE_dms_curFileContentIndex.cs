/*
 * Supplies the dms_curFileContentIndex table name and its six column names already wrapped in
 * caller-chosen delimiter characters. All delimited strings are produced once in the constructor
 * from the stored delimiters and fixed raw names. They are then exposed unchanged through get-only
 * properties.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_curFileContentIndex
    {
        /// <summary>
        /// Literal raw table name; its delimited form adds the table delimiters, so '[' and ']'
        /// give [dms_curFileContentIndex].
        /// </summary>
        private string TABLE_NAME { get { return "dms_curFileContentIndex"; } }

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

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// These six raw names appear with the same spelling among the columns of
        /// TABLE_dms_curFileIndex, which wraps them the same way.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_index_dir_id = "index_dir_id";
        private string FIELD_index_fileName = "index_fileName";
        private string FIELD_index_state = "index_state";
        private string FIELD_index_content = "index_content";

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
        /// Quoting is a single character on each side, and no escaping is applied. That needs no
        /// handling here because every raw name consists only of letters and underscores.
        /// </summary>
        public TABLE_dms_curFileContentIndex(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Built from the stored field delimiters; with a double quote on each side, file_id
            // becomes "file_id", two characters longer than the raw name.
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_index_dir_id_QUOTED = _fieldPrefix + FIELD_index_dir_id + _fieldSuffix;
            _FIELD_index_fileName_QUOTED = _fieldPrefix + FIELD_index_fileName + _fieldSuffix;
            _FIELD_index_state_QUOTED = _fieldPrefix + FIELD_index_state + _fieldSuffix;
            _FIELD_index_content_QUOTED = _fieldPrefix + FIELD_index_content + _fieldSuffix;
        }
    }
}
