/*
 * Exposes the dms_decryptFiles table name and its eleven column names wrapped in caller-supplied
 * delimiter characters. Construction stores the table and column delimiter pairs, then
 * concatenates them around each fixed raw name once. The get-only properties return those results
 * unchanged for the life of the object, so changing delimiters means creating a new instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_decryptFiles
    {
        /// <summary>
        /// Private literal; the public surface offers only the delimited form built from it.
        /// </summary>
        private string TABLE_NAME { get { return "dms_decryptFiles"; } }

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;

        /// <summary>
        /// One cached delimited string per column, assigned only in the constructor and read only
        /// by the matching property.
        /// </summary>
        private string _FIELD_file_Id_QUOTED;
        private string _FIELD_decrypt_state_QUOTED;
        private string _FIELD_decrypt_filePath_QUOTED;
        private string _FIELD_file_VerId_QUOTED;
        private string _FIELD_engine_type_QUOTED;
        private string _FIELD_file_guid_QUOTED;
        private string _FIELD_decrypt_time_QUOTED;
        /// <summary>
        /// messageType and messageData carry no table-specific prefix in their raw names, unlike
        /// the decrypt_ columns, but they are wrapped the same way.
        /// </summary>
        private string _FIELD_messageType_QUOTED;
        private string _FIELD_messageData_QUOTED;
        private string _FIELD_decrypt_serverId_QUOTED;
        private string _FIELD_decrypt_regionId_QUOTED;

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// The mixed casing of raw names such as file_Id, file_VerId and messageType is kept as
        /// written; file_Id here differs in case from the file_id column name in
        /// TABLE_dms_curFileIndex.
        /// </summary>
        private string FIELD_file_Id = "file_Id";
        private string FIELD_decrypt_state = "decrypt_state";
        private string FIELD_decrypt_filePath = "decrypt_filePath";
        private string FIELD_file_VerId = "file_VerId";
        private string FIELD_engine_type = "engine_type";
        private string FIELD_file_guid = "file_guid";
        private string FIELD_decrypt_time = "decrypt_time";
        private string FIELD_messageType = "messageType";
        private string FIELD_messageData = "messageData";
        private string FIELD_decrypt_serverId = "decrypt_serverId";
        private string FIELD_decrypt_regionId = "decrypt_regionId";

        /// <summary>
        /// Plain getter over the cached field, so every read returns the string the constructor
        /// built.
        /// </summary>
        public string FIELD_file_Id_QUOTED
        {
            get
            {
                return _FIELD_file_Id_QUOTED;
            }
        }

        public string FIELD_decrypt_state_QUOTED
        {
            get
            {
                return _FIELD_decrypt_state_QUOTED;
            }
        }

        public string FIELD_decrypt_filePath_QUOTED
        {
            get
            {
                return _FIELD_decrypt_filePath_QUOTED;
            }
        }

        public string FIELD_file_VerId_QUOTED
        {
            get
            {
                return _FIELD_file_VerId_QUOTED;
            }
        }

        public string FIELD_engine_type_QUOTED
        {
            get
            {
                return _FIELD_engine_type_QUOTED;
            }
        }

        public string FIELD_file_guid_QUOTED
        {
            get
            {
                return _FIELD_file_guid_QUOTED;
            }
        }

        public string FIELD_decrypt_time_QUOTED
        {
            get
            {
                return _FIELD_decrypt_time_QUOTED;
            }
        }

        public string FIELD_messageType_QUOTED
        {
            get
            {
                return _FIELD_messageType_QUOTED;
            }
        }

        public string FIELD_messageData_QUOTED
        {
            get
            {
                return _FIELD_messageData_QUOTED;
            }
        }

        public string FIELD_decrypt_serverId_QUOTED
        {
            get
            {
                return _FIELD_decrypt_serverId_QUOTED;
            }
        }

        public string FIELD_decrypt_regionId_QUOTED
        {
            get
            {
                return _FIELD_decrypt_regionId_QUOTED;
            }
        }

        /// <summary>
        /// Assigns the delimiter fields first because the lines that build quoted names read those
        /// fields; before assignment, each field holds the default '\0'.
        /// </summary>
        public TABLE_dms_decryptFiles(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // char + string concatenates rather than adds; with '`' on both sides the result is
            // `dms_decryptFiles`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_Id_QUOTED = _fieldPrefix + FIELD_file_Id + _fieldSuffix;
            _FIELD_decrypt_state_QUOTED = _fieldPrefix + FIELD_decrypt_state + _fieldSuffix;
            _FIELD_decrypt_filePath_QUOTED = _fieldPrefix + FIELD_decrypt_filePath + _fieldSuffix;
            _FIELD_file_VerId_QUOTED = _fieldPrefix + FIELD_file_VerId + _fieldSuffix;
            _FIELD_engine_type_QUOTED = _fieldPrefix + FIELD_engine_type + _fieldSuffix;
            _FIELD_file_guid_QUOTED = _fieldPrefix + FIELD_file_guid + _fieldSuffix;
            _FIELD_decrypt_time_QUOTED = _fieldPrefix + FIELD_decrypt_time + _fieldSuffix;
            _FIELD_messageType_QUOTED = _fieldPrefix + FIELD_messageType + _fieldSuffix;
            _FIELD_messageData_QUOTED = _fieldPrefix + FIELD_messageData + _fieldSuffix;
            _FIELD_decrypt_serverId_QUOTED = _fieldPrefix + FIELD_decrypt_serverId + _fieldSuffix;
            // Each of the eleven columns needs its own line here; otherwise its cached field stays
            // null and its property returns null.
            _FIELD_decrypt_regionId_QUOTED = _fieldPrefix + FIELD_decrypt_regionId + _fieldSuffix;
        }
    }
}
