/*
 * Wraps the dms_teamlog table name and its eight column names in caller-supplied delimiters when
 * an instance is built, then hands out the wrapped strings through read-only properties. The raw
 * names live in private initialized fields and the delimiters in four char fields. The constructor
 * combines them, and nothing afterwards can change a quoted value. Its team_id and user_id names
 * match those in the dms_teamUser mapping.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_teamlog
    {
        #region 字段成员变量
        /// <summary>
        /// These keep the constructor arguments, but the quoted strings are derived from them only
        /// once, inside the constructor.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_log_id_QUOTED;
        private string _FIELD_team_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_user_realName_QUOTED;
        private string _FIELD_log_type_QUOTED;
        private string _FIELD_log_time_QUOTED;
        private string _FIELD_log_result_QUOTED;
        private string _FIELD_log_content_QUOTED;
        #endregion

        #region 字段属性
        /// <summary>
        /// The table name is all lower case, dms_teamlog, unlike dms_teamUser, and it is wrapped
        /// exactly as written.
        /// </summary>
        private string TABLE_NAME { get { return "dms_teamlog"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_log_id_QUOTED { get { return _FIELD_log_id_QUOTED; } }
        public string FIELD_team_id_QUOTED { get { return _FIELD_team_id_QUOTED; } }
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        public string FIELD_user_realName_QUOTED { get { return _FIELD_user_realName_QUOTED; } }
        public string FIELD_log_type_QUOTED { get { return _FIELD_log_type_QUOTED; } }
        public string FIELD_log_time_QUOTED { get { return _FIELD_log_time_QUOTED; } }
        public string FIELD_log_result_QUOTED { get { return _FIELD_log_result_QUOTED; } }
        public string FIELD_log_content_QUOTED { get { return _FIELD_log_content_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// Field initializers run before the constructor body, so each raw name is set by the time
        /// it is concatenated below.
        /// </summary>
        private string FIELD_log_id = "log_id";
        private string FIELD_team_id = "team_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_user_realName = "user_realName";
        private string FIELD_log_type = "log_type";
        private string FIELD_log_time = "log_time";
        private string FIELD_log_result = "log_result";
        private string FIELD_log_content = "log_content";
        #endregion

        /// <summary>
        /// With '[' and ']' as the table pair and '`' as both field delimiters, TABLE_NAME_QUOTED
        /// becomes "[dms_teamlog]" and FIELD_log_content_QUOTED becomes "`log_content`".
        /// </summary>
        public TABLE_dms_teamlog(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // char + string + char is string concatenation here because the middle operand is a
            // string; each result gains exactly one delimiter at each end.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_log_id_QUOTED = _fieldPrefix + FIELD_log_id + _fieldSuffix;
            _FIELD_team_id_QUOTED = _fieldPrefix + FIELD_team_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_user_realName_QUOTED = _fieldPrefix + FIELD_user_realName + _fieldSuffix;
            _FIELD_log_type_QUOTED = _fieldPrefix + FIELD_log_type + _fieldSuffix;
            _FIELD_log_time_QUOTED = _fieldPrefix + FIELD_log_time + _fieldSuffix;
            _FIELD_log_result_QUOTED = _fieldPrefix + FIELD_log_result + _fieldSuffix;
            _FIELD_log_content_QUOTED = _fieldPrefix + FIELD_log_content + _fieldSuffix;
        }
    }
}
