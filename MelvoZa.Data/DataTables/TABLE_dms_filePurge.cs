/*
 * Provides the delimited names of the dms_filePurge table and its six columns. The constructor
 * stores the four delimiter characters, wraps the table name with the table pair and each column
 * with the field pair. It keeps the results in private fields that the public getters return
 * unchanged.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_filePurge
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string TABLE_NAME { get { return "dms_filePurge"; } }
        /// <summary>
        /// Raw names set by field initializers before the constructor body runs, so they are ready
        /// for the concatenations below.
        /// </summary>
        private string FIELD_file_verId = "file_verId";
        private string FIELD_file_id = "file_id";
        private string FIELD_file_verName = "file_verName";
        private string FIELD_file_verExtName = "file_verExtName";
        private string FIELD_file_phyStorageName = "file_phyStorageName";
        private string FIELD_file_purgeTime = "file_purgeTime";
        private string _FIELD_file_verId_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_file_verId_QUOTED { get { return _FIELD_file_verId_QUOTED; } }
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_file_verName_QUOTED;
        public string FIELD_file_verName_QUOTED { get { return _FIELD_file_verName_QUOTED; } }
        private string _FIELD_file_verExtName_QUOTED;
        public string FIELD_file_verExtName_QUOTED { get { return _FIELD_file_verExtName_QUOTED; } }
        private string _FIELD_file_phyStorageName_QUOTED;
        public string FIELD_file_phyStorageName_QUOTED { get { return _FIELD_file_phyStorageName_QUOTED; } }
        private string _FIELD_file_purgeTime_QUOTED;
        public string FIELD_file_purgeTime_QUOTED { get { return _FIELD_file_purgeTime_QUOTED; } }

        public TABLE_dms_filePurge(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // With a double-quote character as both table delimiters, this yields dms_filePurge
            // enclosed in double quotes. One char per side means exactly one delimiter character
            // on each side.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // file_verId and file_id also appear in TABLE_dms_fileMailAttachment and other table
            // classes here; given the same field characters, the quoted text is the same in each.
            _FIELD_file_verId_QUOTED = _fieldPrefix + FIELD_file_verId + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_file_verName_QUOTED = _fieldPrefix + FIELD_file_verName + _fieldSuffix;
            _FIELD_file_verExtName_QUOTED = _fieldPrefix + FIELD_file_verExtName + _fieldSuffix;
            // file_phyStorageName is wrapped like the other columns; this class touches no stored
            // file, only the name text.
            _FIELD_file_phyStorageName_QUOTED = _fieldPrefix + FIELD_file_phyStorageName + _fieldSuffix;
            _FIELD_file_purgeTime_QUOTED = _fieldPrefix + FIELD_file_purgeTime + _fieldSuffix;
        }
    }

}
