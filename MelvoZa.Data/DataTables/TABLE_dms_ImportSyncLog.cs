/*
 * Supplies the delimiter-wrapped table name dms_importsynclog and eleven column names, all
 * computed once when an instance is created and then read through getter-only properties. The
 * constructor sits above the field declarations, yet it still sees the column name strings,
 * because C# runs field initializers before any constructor body. Two instances built with
 * different character pairs hold independent strings, so one per quoting style can coexist.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ImportSyncLog
    {
        /// <summary>
        /// Only the four characters vary per instance; the table and column text is fixed, so a
        /// given character pair always yields the same output. For example, '`' and '`' give
        /// `dms_importsynclog` and `log_id`.
        /// </summary>
        public TABLE_dms_ImportSyncLog(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Each assignment stands alone, so their order does not matter. A new column needs all
            // four parts: a backing field, a name string, an assignment here and a property.
            // Without the assignment, its property returns null.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_log_id_QUOTED = _fieldPrefix + FIELD_log_id + _fieldSuffix;
            _FIELD_task_id_QUOTED = _fieldPrefix + FIELD_task_id + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + FIELD_plan_id + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_file_name_QUOTED = _fieldPrefix + FIELD_file_name + _fieldSuffix;
            _FIELD_file_path_QUOTED = _fieldPrefix + FIELD_file_path + _fieldSuffix;
            _FIELD_sync_status_QUOTED = _fieldPrefix + FIELD_sync_status + _fieldSuffix;
            _FIELD_create_time_QUOTED = _fieldPrefix + FIELD_create_time + _fieldSuffix;
            // The mixed case of fileVer_id is kept inside the delimiters; with '"' as both
            // characters the result is "fileVer_id" exactly.
            _FIELD_fileVer_id_QUOTED = _fieldPrefix + FIELD_fileVer_id + _fieldSuffix;
            _FIELD_error_code_QUOTED = _fieldPrefix + FIELD_error_code + _fieldSuffix;
            _FIELD_error_msg_QUOTED = _fieldPrefix + FIELD_error_msg + _fieldSuffix;
        }

        // Field Name
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED; // == prefix + TABLE_NAME + suffix
        private string _FIELD_log_id_QUOTED; // == prefix + log_id + suffix    
        private string _FIELD_task_id_QUOTED; // == prefix + task_id + suffix    
        private string _FIELD_plan_id_QUOTED; // == prefix + plan_id + suffix    
        private string _FIELD_file_id_QUOTED; // == prefix + file_id + suffix    
        private string _FIELD_file_name_QUOTED; // == prefix + file_name + suffix    
        private string _FIELD_file_path_QUOTED; // == prefix + file_path + suffix    
        private string _FIELD_sync_status_QUOTED; // == prefix + sync_status + suffix    
        private string _FIELD_create_time_QUOTED; // == prefix + create_time + suffix    
        private string _FIELD_fileVer_id_QUOTED; // == prefix + fileVer_id + suffix    
        private string _FIELD_error_code_QUOTED; // == prefix + error_code + suffix    
        private string _FIELD_error_msg_QUOTED; // == prefix + error_msg + suffix    

        //----------
        // Table Name / Field Name
        //----------
        // O 表名
        private string TABLE_NAME => "dms_importsynclog";

        // O 字段名
        private string FIELD_log_id = "log_id";
        private string FIELD_task_id = "task_id";
        private string FIELD_plan_id = "plan_id";
        private string FIELD_file_id = "file_id";
        private string FIELD_file_name = "file_name";
        private string FIELD_file_path = "file_path";
        private string FIELD_sync_status = "sync_status";
        private string FIELD_create_time = "create_time";
        /// <summary>
        /// The column text is case-sensitive input to the concatenation and is copied between the
        /// delimiters unchanged.
        /// </summary>
        private string FIELD_fileVer_id = "fileVer_id";
        private string FIELD_error_code = "error_code";
        private string FIELD_error_msg = "error_msg";

        //----------
        // Encapsulation
        //----------
        public string TABLE_NAME_QUOTED => _TABLE_NAME_QUOTED;
        /// <summary>
        /// Every property returns the string cached at construction and none rebuilds it, so reads
        /// are cheap and stay consistent for the life of the instance.
        /// </summary>
        public string FIELD_log_id_QUOTED => _FIELD_log_id_QUOTED;
        public string FIELD_task_id_QUOTED => _FIELD_task_id_QUOTED;
        public string FIELD_plan_id_QUOTED => _FIELD_plan_id_QUOTED;
        public string FIELD_file_id_QUOTED => _FIELD_file_id_QUOTED;

        public string FIELD_file_name_QUOTED => _FIELD_file_name_QUOTED;
        public string FIELD_file_path_QUOTED => _FIELD_file_path_QUOTED;
        public string FIELD_sync_status_QUOTED => _FIELD_sync_status_QUOTED;
        public string FIELD_create_time_QUOTED => _FIELD_create_time_QUOTED;
        public string FIELD_fileVer_id_QUOTED => _FIELD_fileVer_id_QUOTED;
        public string FIELD_error_code_QUOTED => _FIELD_error_code_QUOTED;
        public string FIELD_error_msg_QUOTED => _FIELD_error_msg_QUOTED;
    }
}
