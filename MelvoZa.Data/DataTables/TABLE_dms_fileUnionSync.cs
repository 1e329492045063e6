/*
 * Exposes the quoted table name dms_fileUnionSync together with quoted forms of its nine column
 * names. Quoting happens once, in the constructor, by placing one caller-given char before and one
 * after each raw name; the table and the columns draw on separate char pairs. Every property
 * returns its stored result without further work, and nothing in the class reassigns those
 * results.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileUnionSync
    {
        private string TABLE_NAME = "dms_fileUnionSync";

        /// <summary>
        /// Getters only; each value is fixed when the constructor finishes, so two instances built
        /// with different quote chars give different strings for the same column.
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_sync_id_QUOTED
        {
            get { return _FIELD_sync_id_QUOTED; }
        }
        public string FIELD_file_id_QUOTED
        {
            get { return _FIELD_file_id_QUOTED; }
        }
        public string FIELD_filever_id_QUOTED
        {
            get { return _FIELD_filever_id_QUOTED; }
        }
        public string FIELD_folder_id_QUOTED
        {
            get { return _FIELD_folder_id_QUOTED; }
        }
        public string FIELD_sync_server_QUOTED
        {
            get { return _FIELD_sync_server_QUOTED; }
        }
        public string FIELD_sync_serverFolderId_QUOTED
        {
            get { return _FIELD_sync_serverFolderId_QUOTED; }
        }
        public string FIELD_sync_serverFileId_QUOTED
        {
            get { return _FIELD_sync_serverFileId_QUOTED; }
        }
        public string FIELD_sync_states_QUOTED
        {
            get { return _FIELD_sync_states_QUOTED; }
        }
        public string FIELD_sync_areaId_QUOTED
        {
            get { return _FIELD_sync_areaId_QUOTED; }
        }

        /// <summary>
        /// Raw names; filever_id here has a lower-case v, unlike file_VerId in dms_fileSync, and
        /// the quoted forms keep that case exactly.
        /// </summary>
        private string FIELD_sync_id = "sync_id";
        private string FIELD_file_id = "file_id";
        private string FIELD_filever_id = "filever_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_sync_server = "sync_server";
        private string FIELD_sync_serverFolderId = "sync_serverFolderId";
        private string FIELD_sync_serverFileId = "sync_serverFileId";
        private string FIELD_sync_states = "sync_states";
        private string FIELD_sync_areaId = "sync_areaId";

        /// <summary>
        /// Caller-chosen quote chars, read only while the constructor builds the quoted names.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_sync_id_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_filever_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_sync_server_QUOTED;
        private string _FIELD_sync_serverFolderId_QUOTED;
        private string _FIELD_sync_serverFileId_QUOTED;
        private string _FIELD_sync_states_QUOTED;
        private string _FIELD_sync_areaId_QUOTED;

        /// <summary>
        /// The char fields are set before the concatenations below because those read the fields;
        /// reversing the two steps would build every quoted name from the chars' default values.
        /// </summary>
        public TABLE_dms_fileUnionSync(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            // Example: a double quote as both tablePrefix and tableSuffix wraps the 17-char
            // "dms_fileUnionSync" into a 19-char string.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_sync_id_QUOTED = _fieldPrefix + FIELD_sync_id + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_filever_id_QUOTED = _fieldPrefix + FIELD_filever_id + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_sync_server_QUOTED = _fieldPrefix + FIELD_sync_server + _fieldSuffix;
            _FIELD_sync_serverFolderId_QUOTED = _fieldPrefix + FIELD_sync_serverFolderId + _fieldSuffix;
            _FIELD_sync_serverFileId_QUOTED = _fieldPrefix + FIELD_sync_serverFileId + _fieldSuffix;
            _FIELD_sync_states_QUOTED = _fieldPrefix + FIELD_sync_states + _fieldSuffix;
            _FIELD_sync_areaId_QUOTED = _fieldPrefix + FIELD_sync_areaId + _fieldSuffix;

        }
    }
}
