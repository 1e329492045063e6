/*
 * Supplies quoted names for a region task table and its ten columns, for other code to build SQL
 * text with. The constructor stores the four quote characters and wraps each bare name once, and
 * the getters return those strings unchanged. Its column set and spellings match the import sync
 * task class exactly; only the table literal differs.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_RegionTask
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
            // This is the only literal that differs from the import sync task class. Editing the
            // column list in one class does not change the other.
            get { return "dms_regiontask"; }
        }
        //table (prefix + NAME + suffix)
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        //Fields (prefix + NAME + suffix)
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
        private string _FIELD_task_startDate_QUOTED;
        public string FIELD_task_startDate_QUOTED
        {
            get { return _FIELD_task_startDate_QUOTED; }
        }
        private string _FIELD_task_endDate_QUOTED;
        public string FIELD_task_endDate_QUOTED
        {
            get { return _FIELD_task_endDate_QUOTED; }
        }
        private string _FIELD_task_status_QUOTED;
        public string FIELD_task_status_QUOTED
        {
            get { return _FIELD_task_status_QUOTED; }
        }
        private string _FIELD_file_completed_QUOTED;
        public string FIELD_file_completed_QUOTED
        {
            get { return _FIELD_file_completed_QUOTED; }
        }
        private string _FIELD_file_failed_QUOTED;
        public string FIELD_file_failed_QUOTED
        {
            get { return _FIELD_file_failed_QUOTED; }
        }
        private string _FIELD_error_code_QUOTED;
        public string FIELD_error_code_QUOTED
        {
            get { return _FIELD_error_code_QUOTED; }
        }
        private string _FIELD_isFirstSync_QUOTED;
        public string FIELD_isFirstSync_QUOTED
        {
            get { return _FIELD_isFirstSync_QUOTED; }
        }
        private string _FIELD_error_msg_QUOTED;
        public string FIELD_error_msg_QUOTED
        {
            get { return _FIELD_error_msg_QUOTED; }
        }
        /// <summary>
        /// Instance field initializers run before the constructor body, so these names are set by
        /// the time the wrap lines below read them.
        /// </summary>
        private string FIELD_task_id = "task_id";
        private string FIELD_plan_id = "plan_id";
        private string FIELD_task_startDate = "task_startDate";
        private string FIELD_task_endDate = "task_endDate";
        private string FIELD_task_status = "task_status";
        private string FIELD_file_completed = "file_completed";
        private string FIELD_file_failed = "file_failed";
        private string FIELD_error_code = "error_code";
        private string FIELD_isFirstSync = "isFirstSync";
        private string FIELD_error_msg = "error_msg";

        /// <summary>
        /// Every quoted name is the bare name plus exactly two characters. For example, isFirstSync
        /// (11 characters) becomes 13 with any pair of quote characters, such as [isFirstSync].
        /// </summary>
        public TABLE_dms_RegionTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Keep the string between the two chars. char + string + char concatenates as text,
            // but two chars added first would sum their numeric codes, so '"' + '"' would give 68
            // instead of a pair of quotes.
            _TABLE_NAME_QUOTED = _tablePrefix + (TABLE_NAME) + _tableSuffix;
            _FIELD_task_id_QUOTED = _fieldPrefix + (FIELD_task_id) + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + (FIELD_plan_id) + _fieldSuffix;
            _FIELD_task_startDate_QUOTED = _fieldPrefix + (FIELD_task_startDate) + _fieldSuffix;
            _FIELD_task_endDate_QUOTED = _fieldPrefix + (FIELD_task_endDate) + _fieldSuffix;
            _FIELD_task_status_QUOTED = _fieldPrefix + (FIELD_task_status) + _fieldSuffix;
            _FIELD_file_completed_QUOTED = _fieldPrefix + (FIELD_file_completed) + _fieldSuffix;
            _FIELD_file_failed_QUOTED = _fieldPrefix + (FIELD_file_failed) + _fieldSuffix;
            _FIELD_error_code_QUOTED = _fieldPrefix + (FIELD_error_code) + _fieldSuffix;
            _FIELD_isFirstSync_QUOTED = _fieldPrefix + (FIELD_isFirstSync) + _fieldSuffix;
            _FIELD_error_msg_QUOTED = _fieldPrefix + (FIELD_error_msg) + _fieldSuffix;
        }
    }
}
