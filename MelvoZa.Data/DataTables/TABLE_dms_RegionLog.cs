/*
 * Supplies quoted names for a region log table and its twelve columns, for other code to place
 * into SQL text. Construction takes the table and field quote characters, wraps the table name and
 * every column name once, and stores the results. From then on, each public property is a plain
 * read of its stored string. The class holds no connection and runs no queries itself.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_RegionLog
    {
        //table prefix
        private char _tablePrefix;
        //table suffix
        private char _tableSuffix;
        //field prefix
        private char _fieldPrefix;
        //field suffix
        private char _fieldSuffix;
        //table name

        private string TABLE_NAME
        {
            // The lowercase literal is used verbatim; with '`' as both table quote characters, the
            // quoted name is `dms_regionlog`, 15 characters.
            get { return "dms_regionlog"; }
        }
        //table (prefix + NAME + suffix)
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        //Fields (prefix + NAME + suffix)
        private string _FIELD_log_id_QUOTED;
        public string FIELD_log_id_QUOTED
        {
            get { return _FIELD_log_id_QUOTED; }
        }
        /// <summary>
        /// Column names such as task_id, plan_id, error_code and error_msg are spelled the same
        /// here as in the other table classes of this namespace, so the same quote characters give
        /// identical quoted text across those classes.
        /// </summary>
        private string _FIELD_task_id_QUOTED;
        public string FIELD_task_id_QUOTED
        {
            get { return _FIELD_task_id_QUOTED; }
        }
        private string _FIELD_plan_id_QUOTED;
        public string FIELD_plan_id_QUOTED
        {
            get { return _FIELD_plan_id_QUOTED; }
        }
        private string _FIELD_object_id_QUOTED;
        public string FIELD_object_id_QUOTED
        {
            get { return _FIELD_object_id_QUOTED; }
        }
        private string _FIELD_object_type_QUOTED;
        public string FIELD_object_type_QUOTED
        {
            get { return _FIELD_object_type_QUOTED; }
        }
        private string _FIELD_object_name_QUOTED;
        public string FIELD_object_name_QUOTED
        {
            get { return _FIELD_object_name_QUOTED; }
        }
        private string _FIELD_object_path_QUOTED;
        public string FIELD_object_path_QUOTED
        {
            get { return _FIELD_object_path_QUOTED; }
        }
        private string _FIELD_sync_status_QUOTED;
        public string FIELD_sync_status_QUOTED
        {
            get { return _FIELD_sync_status_QUOTED; }
        }
        private string _FIELD_create_time_QUOTED;
        public string FIELD_create_time_QUOTED
        {
            get { return _FIELD_create_time_QUOTED; }
        }
        private string _FIELD_fileVer_id_QUOTED;
        public string FIELD_fileVer_id_QUOTED
        {
            get { return _FIELD_fileVer_id_QUOTED; }
        }
        private string _FIELD_error_code_QUOTED;
        public string FIELD_error_code_QUOTED
        {
            get { return _FIELD_error_code_QUOTED; }
        }
        private string _FIELD_error_msg_QUOTED;
        public string FIELD_error_msg_QUOTED
        {
            get { return _FIELD_error_msg_QUOTED; }
        }
        /// <summary>
        /// Each bare name must have a matching wrap line in the constructor, because a property
        /// whose backing field is never assigned returns null rather than a quoted name.
        /// </summary>
        private string FIELD_log_id = "log_id";
        private string FIELD_task_id = "task_id";
        private string FIELD_plan_id = "plan_id";
        private string FIELD_object_id = "object_id";
        private string FIELD_object_type = "object_type";
        private string FIELD_object_name = "object_name";
        private string FIELD_object_path = "object_path";
        private string FIELD_sync_status = "sync_status";
        private string FIELD_create_time = "create_time";
        private string FIELD_fileVer_id = "fileVer_id";
        private string FIELD_error_code = "error_code";
        private string FIELD_error_msg = "error_msg";

        /// <summary>
        /// The four characters are taken as given, and nothing prevents the prefix and suffix from
        /// being the same or different. For example, '"' on both sides gives "log_id", while '['
        /// and ']' gives [log_id].
        /// </summary>
        public TABLE_dms_RegionLog(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The bare name must come between the two chars, because char + char alone is numeric
            // addition in C#. Written as prefix + name + suffix, the string operand makes both
            // additions string concatenations.
            _TABLE_NAME_QUOTED = _tablePrefix + (TABLE_NAME) + _tableSuffix;
            _FIELD_log_id_QUOTED = _fieldPrefix + (FIELD_log_id) + _fieldSuffix;
            _FIELD_task_id_QUOTED = _fieldPrefix + (FIELD_task_id) + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + (FIELD_plan_id) + _fieldSuffix;
            _FIELD_object_id_QUOTED = _fieldPrefix + (FIELD_object_id) + _fieldSuffix;
            _FIELD_object_type_QUOTED = _fieldPrefix + (FIELD_object_type) + _fieldSuffix;
            _FIELD_object_name_QUOTED = _fieldPrefix + (FIELD_object_name) + _fieldSuffix;
            _FIELD_object_path_QUOTED = _fieldPrefix + (FIELD_object_path) + _fieldSuffix;
            _FIELD_sync_status_QUOTED = _fieldPrefix + (FIELD_sync_status) + _fieldSuffix;
            _FIELD_create_time_QUOTED = _fieldPrefix + (FIELD_create_time) + _fieldSuffix;
            _FIELD_fileVer_id_QUOTED = _fieldPrefix + (FIELD_fileVer_id) + _fieldSuffix;
            _FIELD_error_code_QUOTED = _fieldPrefix + (FIELD_error_code) + _fieldSuffix;
            _FIELD_error_msg_QUOTED = _fieldPrefix + (FIELD_error_msg) + _fieldSuffix;
        }
    }
}
