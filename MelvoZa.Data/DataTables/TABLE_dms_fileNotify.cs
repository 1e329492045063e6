/*
 * Supplies the delimited names of the dms_fileNotify table and its five columns. The constructor
 * wraps each raw name in the caller's delimiter characters once and stores the result. The public
 * properties only return those stored strings, so no text is rebuilt on a read.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileNotify
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string TABLE_NAME { get { return "dms_fileNotify"; } }
        private string FIELD_notify_id = "notify_id";
        private string FIELD_file_id = "file_id";
        private string FIELD_notify_name = "notify_name";
        private string FIELD_notify_msgTypes = "notify_msgTypes";
        private string FIELD_notify_type = "notify_type";
        private string _FIELD_notify_id_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_notify_id_QUOTED { get { return _FIELD_notify_id_QUOTED; } }
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_notify_name_QUOTED;
        public string FIELD_notify_name_QUOTED { get { return _FIELD_notify_name_QUOTED; } }
        private string _FIELD_notify_msgTypes_QUOTED;
        public string FIELD_notify_msgTypes_QUOTED { get { return _FIELD_notify_msgTypes_QUOTED; } }
        private string _FIELD_notify_type_QUOTED;
        public string FIELD_notify_type_QUOTED { get { return _FIELD_notify_type_QUOTED; } }

        /// <summary>
        /// The delimiters arrive as single chars, so each side of a name gets exactly one
        /// character; a quote sequence of two or more characters cannot be expressed through this
        /// constructor.
        /// </summary>
        public TABLE_dms_fileNotify(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The table name gets the table pair only; the field pair used for the columns below
            // never touches it.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            _FIELD_notify_id_QUOTED = _fieldPrefix + FIELD_notify_id + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_notify_name_QUOTED = _fieldPrefix + FIELD_notify_name + _fieldSuffix;
            // The raw names are copied character for character, so notify_msgTypes keeps its mixed
            // case inside the delimiters.
            _FIELD_notify_msgTypes_QUOTED = _fieldPrefix + FIELD_notify_msgTypes + _fieldSuffix;
            _FIELD_notify_type_QUOTED = _fieldPrefix + FIELD_notify_type + _fieldSuffix;
        }
    }

}
