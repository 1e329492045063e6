/*
 * Creates delimited identifiers for the dms_folderIndex table and its five column names in the
 * constructor. One char pair wraps the table name and another wraps each column name. The results
 * are cached in private fields that the get-only properties return.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// dms_folderIndex 文件夹的索引表,用于标识一个文件夹是否已经生成了索引
    /// </summary>
    public class TABLE_dms_folderIndex
    {
        /// <summary>
        /// These are stored before the quoted strings are built. Until then they hold the default
        /// char '\0'.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_index_dir_id_QUOTED;
        private string _FIELD_index_fileName_QUOTED;
        private string _FIELD_index_state_QUOTED;

        private string TABLE_NAME { get { return "dms_folderIndex"; } }
        /// <summary>
        /// dms_folderIndex
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// folder_id
        /// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// instance_id
        /// </summary>
        public string FIELD_instance_id_QUOTED { get { return this._FIELD_instance_id_QUOTED; } }
        /// <summary>
        /// index_dir_id
        /// </summary>
        public string FIELD_index_dir_id_QUOTED { get { return this._FIELD_index_dir_id_QUOTED; } }
        /// <summary>
        /// index_fileName
        /// </summary>
        public string FIELD_index_fileName_QUOTED { get { return this._FIELD_index_fileName_QUOTED; } }
        /// <summary>
        /// index_state
        /// </summary>
        public string FIELD_index_state_QUOTED { get { return this._FIELD_index_state_QUOTED; } }

        /// <summary>
        /// These plain names are set by field initializers before the constructor runs and are
        /// copied into the quoted forms exactly as written.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_index_dir_id = "index_dir_id";
        private string FIELD_index_fileName = "index_fileName";
        private string FIELD_index_state = "index_state";
        public TABLE_dms_folderIndex(char tablePrefix, char tableSuffix,
    char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;

            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Each assignment is delimiter + name + delimiter, which is string concatenation left
            // to right. With '[' and ']', "index_dir_id" (12 chars) becomes "[index_dir_id]" (14
            // chars).
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
            this._FIELD_instance_id_QUOTED = this._fieldPrefix + this.FIELD_instance_id + this._fieldSuffix;
            this._FIELD_index_dir_id_QUOTED = this._fieldPrefix + this.FIELD_index_dir_id + this._fieldSuffix;
            this._FIELD_index_fileName_QUOTED = this._fieldPrefix + this.FIELD_index_fileName + this._fieldSuffix;
            this._FIELD_index_state_QUOTED = this._fieldPrefix + this.FIELD_index_state + this._fieldSuffix;
        }
    }
}
