/*
 * Gives the quoted table name dms_fileSync and quoted forms of its fourteen column names, each
 * built as one prefix char, the raw name and one suffix char. The constructor does all the work:
 * it saves the four quote characters, then fills every cached quoted string, after which the
 * properties are plain reads. Table and column quoting are set independently, so a caller can
 * bracket the table while back-quoting columns.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileSync
    {
        /// <summary>
        /// Raw table name, set by its initializer before the constructor body runs and read only
        /// there to build TABLE_NAME_QUOTED.
        /// </summary>
        private string TABLE_NAME = "dms_fileSync";

        /// <summary>
        /// Every getter in this block returns a string cached at construction; none recomputes it,
        /// so each returns only values built with the quote characters the instance was created
        /// with.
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
        public string FIELD_folder_id_QUOTED
        {
            get { return _FIELD_folder_id_QUOTED; }
        }
        public string FIELD_folder_path_QUOTED
        {
            get { return _FIELD_folder_path_QUOTED; }
        }
        public string FIELD_file_VerId_QUOTED
        {
            get { return _FIELD_file_VerId_QUOTED; }
        }
        public string FIELD_file_path_QUOTED
        {
            get { return _FIELD_file_path_QUOTED; }
        }
        public string FIELD_region_id_QUOTED
        {
            get { return _FIELD_region_id_QUOTED; }
        }
        public string FIELD_sync_status_QUOTED
        {
            get { return _FIELD_sync_status_QUOTED; }
        }
        public string FIELD_sync_createtime_QUOTED
        {
            get { return _FIELD_sync_createtime_QUOTED; }
        }
        public string FIELD_sync_modifytime_QUOTED
        {
            get { return _FIELD_sync_modifytime_QUOTED; }
        }
        public string FIELD_file_name_QUOTED
        {
            get { return _FIELD_file_name_QUOTED; }
        }
        public string FIELD_folder_name_QUOTED
        {
            get { return _FIELD_folder_name_QUOTED; }
        }
        public string FIELD_sync_remark_QUOTED
        {
            get { return _FIELD_sync_remark_QUOTED; }
        }
        public string FIELD_file_verNum_QUOTED
        {
            get { return _FIELD_file_verNum_QUOTED; }
        }

        /// <summary>
        /// Unquoted column names; the mixed casing, such as file_VerId next to file_verNum, carries
        /// over exactly into the quoted forms since nothing changes case.
        /// </summary>
        private string FIELD_sync_id = "sync_id";
        private string FIELD_file_id = "file_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_folder_path = "folder_path";
        private string FIELD_file_VerId = "file_VerId";
        private string FIELD_file_path = "file_path";
        private string FIELD_region_id = "region_id";
        private string FIELD_sync_status = "sync_status";
        private string FIELD_sync_createtime = "sync_createtime";
        private string FIELD_sync_modifytime = "sync_modifytime";
        private string FIELD_file_name = "file_name";
        private string FIELD_folder_name = "folder_name";
        private string FIELD_sync_remark = "sync_remark";
        private string FIELD_file_verNum = "file_verNum";

        /// <summary>
        /// The quote characters as passed in; only the constructor reads them.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        /// <summary>
        /// Cached results, one per public property; each is assigned exactly once, in the
        /// constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_sync_id_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_folder_path_QUOTED;
        private string _FIELD_file_VerId_QUOTED;
        private string _FIELD_file_path_QUOTED;
        private string _FIELD_region_id_QUOTED;
        private string _FIELD_sync_status_QUOTED;
        private string _FIELD_sync_createtime_QUOTED;
        private string _FIELD_sync_modifytime_QUOTED;
        private string _FIELD_file_name_QUOTED;
        private string _FIELD_folder_name_QUOTED;
        private string _FIELD_sync_remark_QUOTED;
        private string _FIELD_file_verNum_QUOTED;

        /// <summary>
        /// The char fields are set before any concatenation because the expressions below read the
        /// fields; if a quoted line moved above these, it would use the char fields' default values
        /// instead.
        /// </summary>
        public TABLE_dms_fileSync(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            // Example: tablePrefix '[' and tableSuffix ']' give "[dms_fileSync]", 14 chars from
            // the 12-char name.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_sync_id_QUOTED = _fieldPrefix + FIELD_sync_id + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_folder_path_QUOTED = _fieldPrefix + FIELD_folder_path + _fieldSuffix;
            // These assignments run in a different order from the declarations, which has no
            // effect because each line depends only on the field chars and its own raw name.
            _FIELD_file_name_QUOTED = _fieldPrefix + FIELD_file_name + _fieldSuffix;
            _FIELD_folder_name_QUOTED = _fieldPrefix + FIELD_folder_name + _fieldSuffix;
            _FIELD_sync_remark_QUOTED = _fieldPrefix + FIELD_sync_remark + _fieldSuffix;
            _FIELD_file_verNum_QUOTED = _fieldPrefix + FIELD_file_verNum + _fieldSuffix;
            _FIELD_file_VerId_QUOTED = _fieldPrefix + FIELD_file_VerId + _fieldSuffix;
            _FIELD_file_path_QUOTED = _fieldPrefix + FIELD_file_path + _fieldSuffix;
            _FIELD_region_id_QUOTED = _fieldPrefix + FIELD_region_id + _fieldSuffix;
            _FIELD_sync_status_QUOTED = _fieldPrefix + FIELD_sync_status + _fieldSuffix;
            _FIELD_sync_createtime_QUOTED = _fieldPrefix + FIELD_sync_createtime + _fieldSuffix;
            _FIELD_sync_modifytime_QUOTED = _fieldPrefix + FIELD_sync_modifytime + _fieldSuffix;

        }
    }
}
