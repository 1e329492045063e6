/*
 * Supplies quoted names for an import sync task table and its ten columns, used when composing SQL
 * text. The constructor stores the four quote characters and wraps the lowercase table name and
 * each column name once. After that, the public getters return those stored strings unchanged.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ImportSyncTask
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
            // The table literal is all lowercase, while column literals such as task_startDate and
            // isFirstSync keep mixed case. The quoted output copies each literal exactly, with no
            // case change.
            get { return "dms_importsynctask"; }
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
        /// These initializers run before the constructor body, which is why the wrap lines below
        /// can read them. If they were moved into the constructor after those lines, C# would
        /// concatenate null as empty, giving just the two quote characters, such as [].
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
        /// Nothing here checks the characters passed in. Each quoted name is simply the bare name
        /// with one character added on each side, so task_id with '[' and ']' gives [task_id].
        /// </summary>
        public TABLE_dms_ImportSyncTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Each quoted name is computed once here, and later reads of the properties return
            // these strings without rebuilding them.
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
