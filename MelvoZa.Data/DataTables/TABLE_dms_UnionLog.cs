/*
 * Builds the quoted table name and the twelve quoted column names of dms_unionlog, using the quote
 * characters passed to the constructor. The constructor is the only code that writes these
 * strings. Each public property returns its stored string, so the quoting is fixed for the life of
 * an instance. Table names and field names take separate prefix and suffix characters, so one
 * instance can quote the table differently from its columns, for example brackets around the table
 * and backticks around the fields.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// Quoted table and column names for dms_unionlog, the per-object log rows of a sync task and
    /// plan.
    /// </summary>
    public class TABLE_dms_UnionLog
    {
        /// <summary>
        /// The four quote characters are stored as given. Only the constructor reads them, and no
        /// member can change them afterwards, so to use other quoting you create a new instance.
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
            // Lower-case table name; SQL text should use TABLE_NAME_QUOTED rather than this raw
            // value.
            get { return "dms_unionlog"; }
        }
        /// <summary>
        /// 表名（带前缀、后缀）
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// This is a read-only view of the stored table name. It has no setter, so the value built
        /// in the constructor is what every caller sees.
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return this._TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// 字段名——log_id
        /// </summary>
        private string FIELD_log_id = "log_id";
        /// <summary>
        /// Every quoted field is null until the constructor runs, and it is assigned exactly once
        /// there.
        /// </summary>
        private string _FIELD_log_id_QUOTED;
        /// <summary>
        /// Every column follows the same pattern: a raw name field, a quoted backing field, and a
        /// getter that returns the backing field without recomputing it.
        /// </summary>
        public string FIELD_log_id_QUOTED
        {
            get
            {
                return this._FIELD_log_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——task_id
        /// </summary>
        private string FIELD_task_id = "task_id";
        private string _FIELD_task_id_QUOTED;
        /// <summary>
        /// To add a column, add all three members and also an assignment in the constructor.
        /// Without that assignment, the new getter keeps returning the field's default of null, and
        /// any SQL built from it would lose the column name.
        /// </summary>
        public string FIELD_task_id_QUOTED
        {
            get
            {
                return this._FIELD_task_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——plan_id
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
        /// 字段名——object_id
        /// </summary>
        private string FIELD_object_id = "object_id";
        private string _FIELD_object_id_QUOTED;
        public string FIELD_object_id_QUOTED
        {
            get
            {
                return this._FIELD_object_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——object_type
        /// </summary>
        private string FIELD_object_type = "object_type";
        private string _FIELD_object_type_QUOTED;
        public string FIELD_object_type_QUOTED
        {
            get
            {
                return this._FIELD_object_type_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——object_name
        /// </summary>
        private string FIELD_object_name = "object_name";
        private string _FIELD_object_name_QUOTED;
        public string FIELD_object_name_QUOTED
        {
            get
            {
                return this._FIELD_object_name_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——object_path
        /// </summary>
        private string FIELD_object_path = "object_path";
        private string _FIELD_object_path_QUOTED;
        public string FIELD_object_path_QUOTED
        {
            get
            {
                return this._FIELD_object_path_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——sync_status
        /// </summary>
        private string FIELD_sync_status = "sync_status";
        private string _FIELD_sync_status_QUOTED;
        public string FIELD_sync_status_QUOTED
        {
            get
            {
                return this._FIELD_sync_status_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——create_time
        /// </summary>
        private string FIELD_create_time = "create_time";
        private string _FIELD_create_time_QUOTED;
        public string FIELD_create_time_QUOTED
        {
            get
            {
                return this._FIELD_create_time_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——operation_id
        /// </summary>
        private string FIELD_operation_id = "operation_id";
        private string _FIELD_operation_id_QUOTED;
        public string FIELD_operation_id_QUOTED
        {
            get
            {
                return this._FIELD_operation_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——error_code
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
        /// 字段名——error_msg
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
        /// Example: backticks give `dms_unionlog` for the table and `log_id` for the first column.
        /// </summary>
        public TABLE_dms_UnionLog(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            // The quote characters are stored before the strings are built because every
            // concatenation below reads these fields, not the constructor parameters.
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Converting the quote chars to strings first keeps + as concatenation rather than
            // char arithmetic.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            // The left operand is already a string, so the suffix char is appended by string
            // concatenation, just as the table suffix is. For example, '[' and ']' give [log_id].
            _FIELD_log_id_QUOTED = _fieldPrefix.ToString() + FIELD_log_id + _fieldSuffix;
            _FIELD_task_id_QUOTED = _fieldPrefix.ToString() + FIELD_task_id + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix.ToString() + FIELD_plan_id + _fieldSuffix;
            _FIELD_object_id_QUOTED = _fieldPrefix.ToString() + FIELD_object_id + _fieldSuffix;
            _FIELD_object_type_QUOTED = _fieldPrefix.ToString() + FIELD_object_type + _fieldSuffix;
            _FIELD_object_name_QUOTED = _fieldPrefix.ToString() + FIELD_object_name + _fieldSuffix;
            _FIELD_object_path_QUOTED = _fieldPrefix.ToString() + FIELD_object_path + _fieldSuffix;
            // The quoted name holds only the identifier. This class puts no limit on what values
            // the column holds.
            _FIELD_sync_status_QUOTED = _fieldPrefix.ToString() + FIELD_sync_status + _fieldSuffix;
            _FIELD_create_time_QUOTED = _fieldPrefix.ToString() + FIELD_create_time + _fieldSuffix;
            _FIELD_operation_id_QUOTED = _fieldPrefix.ToString() + FIELD_operation_id + _fieldSuffix;
            _FIELD_error_code_QUOTED = _fieldPrefix.ToString() + FIELD_error_code + _fieldSuffix;
            // This is the last of the twelve column assignments. Every public quoted property has
            // exactly one assignment in this block.
            _FIELD_error_msg_QUOTED = _fieldPrefix.ToString() + FIELD_error_msg + _fieldSuffix;
        }
    }
}
