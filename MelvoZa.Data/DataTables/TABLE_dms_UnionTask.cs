/*
 * Builds the quoted table name and quoted column names of the dms_uniontask table for SQL text,
 * wrapping each raw name in the delimiters given to the constructor. All quoted strings are
 * computed once in the constructor and stored. The public properties only return them, so an
 * instance stays fixed once built. Table and column names use separate delimiter pairs, and column
 * names keep their exact case, including mixed-case ones such as task_startDate and isFirstSync.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_UnionTask
    {
        /// <summary>
        /// These delimiter chars are used only while the constructor builds the quoted strings;
        /// nothing reads them afterwards.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        /// <summary>
        /// 表名
        /// </summary>
        private string TABLE_NAME
        {
            // Raw, unquoted table name; only its quoted form is public.
            get { return "dms_uniontask"; }
        }
        /// <summary>
        /// 表名（带前缀、后缀）
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// Returns the stored quoted name, for example "dms_uniontask" in double quotes when both
        /// table delimiters are '"'.
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return this._TABLE_NAME_QUOTED;
            }
        }
        /// <summary>
        /// 字段名—— 任务id
        /// </summary>
        private string FIELD_task_id = "task_id";
        /// <summary>
        /// Like every raw column name here, task_id is set by a field initializer, which runs
        /// before the constructor body, so it is ready when the constructor concatenates it.
        /// </summary>
        private string _FIELD_task_id_QUOTED;
        public string FIELD_task_id_QUOTED
        {
            get
            {
                return this._FIELD_task_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——计划id
        /// </summary>
        private string FIELD_plan_id = "plan_id";
        private string _FIELD_plan_id_QUOTED;
        public string FIELD_plan_id_QUOTED
        {
            get
            {
                return this._FIELD_plan_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——任务开始时间
        /// </summary>
        private string FIELD_task_startDate = "task_startDate";
        /// <summary>
        /// The raw name keeps its capital D, and quoting does not change case, so the quoted value
        /// is exactly the prefix, task_startDate and the suffix.
        /// </summary>
        private string _FIELD_task_startDate_QUOTED;
        public string FIELD_task_startDate_QUOTED
        {
            get
            {
                return this._FIELD_task_startDate_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——任务结束时间
        /// </summary>
        private string FIELD_task_endDate = "task_endDate";
        private string _FIELD_task_endDate_QUOTED;
        public string FIELD_task_endDate_QUOTED
        {
            get
            {
                return this._FIELD_task_endDate_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——任务状态
        /// </summary>
        private string FIELD_task_status = "task_status";
        private string _FIELD_task_status_QUOTED;
        public string FIELD_task_status_QUOTED
        {
            get
            {
                return this._FIELD_task_status_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——完成文件数量
        /// </summary>
        private string FIELD_file_completed = "file_completed";
        private string _FIELD_file_completed_QUOTED;
        public string FIELD_file_completed_QUOTED
        {
            get
            {
                return this._FIELD_file_completed_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——失败文件数量
        /// </summary>
        private string FIELD_file_failed = "file_failed";
        private string _FIELD_file_failed_QUOTED;
        public string FIELD_file_failed_QUOTED
        {
            get
            {
                return this._FIELD_file_failed_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——错误码
        /// </summary>
        private string FIELD_error_code = "error_code";
        private string _FIELD_error_code_QUOTED;
        public string FIELD_error_code_QUOTED
        {
            get
            {
                return this._FIELD_error_code_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——是否是新同步状态
        /// </summary>
        private string FIELD_isFirstSync = "isFirstSync";
        private string _FIELD_isFirstSync_QUOTED;
        public string FIELD_isFirstSync_QUOTED
        {
            get
            {
                return this._FIELD_isFirstSync_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——错误信息
        /// </summary>
        private string FIELD_error_msg = "error_msg";
        private string _FIELD_error_msg_QUOTED;
        public string FIELD_error_msg_QUOTED
        {
            get
            {
                return this._FIELD_error_msg_QUOTED;
            }
        }

        /// <summary>
        /// No delimiter is validated; whatever chars are passed, including a default '\0', are
        /// placed at both ends of the names.
        /// </summary>
        public TABLE_dms_UnionTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: with '[' and ']' the table name becomes [dms_uniontask].
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            // The char suffix is appended as its character, not its numeric value: with '`' on
            // both sides this yields `task_id`.
            _FIELD_task_id_QUOTED = _fieldPrefix.ToString() + FIELD_task_id + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix.ToString() + FIELD_plan_id + _fieldSuffix;
            _FIELD_task_startDate_QUOTED = _fieldPrefix.ToString() + FIELD_task_startDate + _fieldSuffix;
            _FIELD_task_endDate_QUOTED = _fieldPrefix.ToString() + FIELD_task_endDate + _fieldSuffix;
            _FIELD_task_status_QUOTED = _fieldPrefix.ToString() + FIELD_task_status + _fieldSuffix;
            _FIELD_file_completed_QUOTED = _fieldPrefix.ToString() + FIELD_file_completed + _fieldSuffix;
            _FIELD_file_failed_QUOTED = _fieldPrefix.ToString() + FIELD_file_failed + _fieldSuffix;
            _FIELD_error_code_QUOTED = _fieldPrefix.ToString() + FIELD_error_code + _fieldSuffix;
            // Example: with '`' delimiters this gives `isFirstSync`, with its case kept as
            // written.
            _FIELD_isFirstSync_QUOTED = _fieldPrefix.ToString() + FIELD_isFirstSync + _fieldSuffix;
            _FIELD_error_msg_QUOTED = _fieldPrefix.ToString() + FIELD_error_msg + _fieldSuffix;
        }
    }
}
