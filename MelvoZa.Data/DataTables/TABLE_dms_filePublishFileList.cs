/*
 * Holds the delimited names of the dms_filePublishFileList table and its six columns. They are
 * computed in the constructor from the caller's four delimiter characters and then returned
 * unchanged by read-only properties.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_filePublishFileList
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string TABLE_NAME { get { return "dms_filePublishFileList"; } }
        private string FIELD_publish_code = "publish_code";
        private string FIELD_file_id = "file_id";
        private string FIELD_file_type = "file_type";
        private string FIELD_file_name = "file_name";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_downloadTimes = "downloadTimes";
        private string _FIELD_publish_code_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_publish_code_QUOTED { get { return _FIELD_publish_code_QUOTED; } }
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_file_type_QUOTED;
        public string FIELD_file_type_QUOTED { get { return _FIELD_file_type_QUOTED; } }
        private string _FIELD_file_name_QUOTED;
        public string FIELD_file_name_QUOTED { get { return _FIELD_file_name_QUOTED; } }
        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// The backing field is spelled with a capital L, but FIELD_downloadTimes_QUOTED returns it
        /// and the constructor fills it from FIELD_downloadTimes. The quoted text therefore reads
        /// downloadTimes with a lower-case l.
        /// </summary>
        private string _FIELD_downLoadTimes_QUOTED;
        public string FIELD_downloadTimes_QUOTED { get { return _FIELD_downLoadTimes_QUOTED; } }

        public TABLE_dms_filePublishFileList(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Given the same field characters, publish_code and folder_id come out identical to
            // the same-named properties of TABLE_dms_filePublish.
            _FIELD_publish_code_QUOTED = _fieldPrefix + FIELD_publish_code + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            // Filled out of declaration order; each line stands alone, so the order of these six
            // assignments changes no result.
            _FIELD_downLoadTimes_QUOTED = _fieldPrefix + FIELD_downloadTimes + _fieldSuffix;
            _FIELD_file_type_QUOTED = _fieldPrefix + FIELD_file_type + _fieldSuffix;
            _FIELD_file_name_QUOTED = _fieldPrefix + FIELD_file_name + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
        }
    }

}
