/*
 * Builds the quoted table name and quoted column names of the dms_unionplan table for use in SQL
 * text, wrapping each raw name in delimiter characters passed to the constructor. The constructor
 * computes every quoted string once and stores it. The public read-only properties only hand those
 * stored strings back, so an instance never changes after construction and a different quoting
 * style needs a new instance. Tables and fields take separate delimiter pairs, so table names and
 * column names can be quoted differently.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_UnionPlan
    {
        /// <summary>
        /// These four chars are read only by the constructor; the quoted strings are not rebuilt
        /// from them later.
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
            // Raw table name with no delimiters; it stays private, so callers only ever see the
            // quoted form.
            get { return "dms_unionplan"; }
        }
        /// <summary>
        /// 表名（带前缀、后缀）
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// Returns the string built in the constructor, for example [dms_unionplan] when the table
        /// delimiters are '[' and ']'.
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return this._TABLE_NAME_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——plan_id
        /// </summary>
        private string FIELD_plan_id = "plan_id";
        /// <summary>
        /// The raw-name fields are set by their initializers, which run before the constructor
        /// body, so they already hold the column names when the constructor concatenates them.
        /// </summary>
        private string _FIELD_plan_id_QUOTED;
        public string FIELD_plan_id_QUOTED
        {
            get
            {
                return this._FIELD_plan_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——job_id
        /// </summary>
        private string FIELD_job_id = "job_id";
        private string _FIELD_job_id_QUOTED;
        public string FIELD_job_id_QUOTED
        {
            get
            {
                return this._FIELD_job_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——plan_name
        /// </summary>
        private string FIELD_plan_name = "plan_name";
        private string _FIELD_plan_name_QUOTED;
        public string FIELD_plan_name_QUOTED
        {
            get
            {
                return this._FIELD_plan_name_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——source_sync_id
        /// </summary>
        private string FIELD_source_sync_id = "source_sync_id";
        private string _FIELD_source_sync_id_QUOTED;
        public string FIELD_source_sync_id_QUOTED
        {
            get
            {
                return this._FIELD_source_sync_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——source_folder_id
        /// </summary>
        private string FIELD_source_folder_id = "source_folder_id";
        private string _FIELD_source_folder_id_QUOTED;
        public string FIELD_source_folder_id_QUOTED
        {
            get
            {
                return this._FIELD_source_folder_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——target_sync_id
        /// </summary>
        private string FIELD_target_sync_id = "target_sync_id";
        private string _FIELD_target_sync_id_QUOTED;
        public string FIELD_target_sync_id_QUOTED
        {
            get
            {
                return this._FIELD_target_sync_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——target_folder_id
        /// </summary>
        private string FIELD_target_folder_id = "target_folder_id";
        private string _FIELD_target_folder_id_QUOTED;
        public string FIELD_target_folder_id_QUOTED
        {
            get
            {
                return this._FIELD_target_folder_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——target_folder_name
        /// </summary>
        private string FIELD_target_folder_name = "target_folder_name";
        private string _FIELD_target_folder_name_QUOTED;
        public string FIELD_target_folder_name_QUOTED
        {
            get
            {
                return this._FIELD_target_folder_name_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——update_strategy
        /// </summary>
        private string FIELD_update_strategyd = "update_strategy";
        private string _FIELD_update_strategy_QUOTED;
        public string FIELD_update_strategy_QUOTED
        {
            get
            {
                return this._FIELD_update_strategy_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——delete_strategy
        /// </summary>
        private string FIELD_delete_strategy = "delete_strategy";
        private string _FIELD_delete_strategy_QUOTED;
        /// <summary>
        /// The delete_strategy column is exposed under this exact property name,
        /// FIELD_delete_strategyd_QUOTED, which callers must use.
        /// </summary>
        public string FIELD_delete_strategyd_QUOTED
        {
            get
            {
                return this._FIELD_delete_strategy_QUOTED;
            }
        }

        /// <summary>
        /// 字段名——end_operation_id
        /// </summary>
        private string FIELD_end_operation_id = "end_operation_id";
        private string _FIELD_end_operation_id_QUOTED;
        public string FIELD_end_operation_id_QUOTED
        {
            get
            {
                return this._FIELD_end_operation_id_QUOTED;
            }
        }


        /// <summary>
        /// No delimiter is checked or skipped; whatever char is passed, a default '\0' included,
        /// becomes a real character at both ends of every name.
        /// </summary>
        public TABLE_dms_UnionPlan(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: tablePrefix '`' and tableSuffix '`' give `dms_unionplan`.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            // Appending the char suffix to a string adds the character itself, not its numeric
            // code: fieldPrefix '"' and fieldSuffix '"' give "plan_id" wrapped in double quotes.
            _FIELD_plan_id_QUOTED = _fieldPrefix.ToString() + FIELD_plan_id + _fieldSuffix;
            _FIELD_job_id_QUOTED = _fieldPrefix.ToString() + FIELD_job_id + _fieldSuffix;
            _FIELD_plan_name_QUOTED = _fieldPrefix.ToString() + FIELD_plan_name + _fieldSuffix;
            _FIELD_source_sync_id_QUOTED = _fieldPrefix.ToString() + FIELD_source_sync_id + _fieldSuffix;
            // Each assignment depends only on its own raw name and the delimiters, so the order of
            // these lines does not matter.
            _FIELD_target_sync_id_QUOTED = _fieldPrefix.ToString() + FIELD_target_sync_id + _fieldSuffix;
            _FIELD_source_folder_id_QUOTED = _fieldPrefix.ToString() + FIELD_source_folder_id + _fieldSuffix;
            _FIELD_target_folder_id_QUOTED = _fieldPrefix.ToString() + FIELD_target_folder_id + _fieldSuffix;
            _FIELD_target_folder_name_QUOTED = _fieldPrefix.ToString() + FIELD_target_folder_name + _fieldSuffix;
            // The update_strategy column name comes from the field FIELD_update_strategyd, whose
            // value is "update_strategy".
            _FIELD_update_strategy_QUOTED = _fieldPrefix.ToString() + FIELD_update_strategyd + _fieldSuffix;
            _FIELD_delete_strategy_QUOTED = _fieldPrefix.ToString() + FIELD_delete_strategy + _fieldSuffix;
            _FIELD_end_operation_id_QUOTED = _fieldPrefix.ToString() + FIELD_end_operation_id + _fieldSuffix;
        }
    }
}
