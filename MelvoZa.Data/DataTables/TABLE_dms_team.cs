/*
 * Wraps the dms_team table name and its twelve column names in delimiter characters chosen by the
 * caller, and serves the wrapped text through read-only properties. The raw names are fixed
 * strings inside the class, and the constructor is the only place the delimiters are applied, so
 * every quoted value is built once and cannot change afterwards. Table and column names take
 * separate delimiter pairs, so they can be quoted differently. A different delimiter style needs a
 * new instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_team
    {
        #region 字段成员变量
        /// <summary>
        /// These hold the constructor arguments as given; the quoted strings are computed from them
        /// once, in the constructor, so changing them later would not alter any quoted value.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// Each cached value is exactly two characters longer than its raw name, with one delimiter
        /// at each end; a char cannot be empty, so this class has no way to produce an unquoted
        /// form.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_team_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_team_icon_QUOTED;
        private string _FIELD_team_name_QUOTED;
        private string _FIELD_team_status_QUOTED;
        private string _FIELD_team_owner_QUOTED;
        private string _FIELD_team_createOperator_QUOTED;
        private string _FIELD_team_createTime_QUOTED;
        private string _FIELD_team_modifyOperator_QUOTED;
        private string _FIELD_team_modifyTime_QUOTED;
        private string _FIELD_team_iconModifyTime_QUOTED;
        private string _FIELD_team_remark_QUOTED;
        #endregion

        #region 字段属性
        /// <summary>
        /// This returns a literal rather than reading a field, so the name is ready for the
        /// constructor without depending on initialization order.
        /// </summary>
        private string TABLE_NAME { get { return "dms_team"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_team_id_QUOTED { get { return _FIELD_team_id_QUOTED; } }
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        public string FIELD_team_icon_QUOTED { get { return _FIELD_team_icon_QUOTED; } }
        public string FIELD_team_name_QUOTED { get { return _FIELD_team_name_QUOTED; } }
        public string FIELD_team_status_QUOTED { get { return _FIELD_team_status_QUOTED; } }
        public string FIELD_team_owner_QUOTED { get { return _FIELD_team_owner_QUOTED; } }
        public string FIELD_team_createOperator_QUOTED { get { return _FIELD_team_createOperator_QUOTED; } }
        public string FIELD_team_createTime_QUOTED { get { return _FIELD_team_createTime_QUOTED; } }
        public string FIELD_team_modifyOperator_QUOTED { get { return _FIELD_team_modifyOperator_QUOTED; } }
        public string FIELD_team_modifyTime_QUOTED { get { return _FIELD_team_modifyTime_QUOTED; } }
        public string FIELD_team_iconModifyTime_QUOTED { get { return _FIELD_team_iconModifyTime_QUOTED; } }
        public string FIELD_team_remark_QUOTED { get { return _FIELD_team_remark_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// Instance field initializers run before the constructor body, so these raw names are
        /// already set when the constructor concatenates them; if they were still null there,
        /// string concatenation would treat null as empty and yield only the two delimiters, e.g.
        /// "[]".
        /// </summary>
        private string FIELD_team_id = "team_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_team_icon = "team_icon";
        private string FIELD_team_name = "team_name";
        private string FIELD_team_status = "team_status";
        private string FIELD_team_owner = "team_owner";
        private string FIELD_team_createOperator = "team_createOperator";
        private string FIELD_team_createTime = "team_createTime";
        private string FIELD_team_modifyOperator = "team_modifyOperator";
        private string FIELD_team_modifyTime = "team_modifyTime";
        private string FIELD_team_iconModifyTime = "team_iconModifyTime";
        private string FIELD_team_remark = "team_remark";
        #endregion

        /// <summary>
        /// With '[' and ']' as the table pair and '`' as both field delimiters, TABLE_NAME_QUOTED
        /// becomes "[dms_team]" and FIELD_team_iconModifyTime_QUOTED becomes
        /// "`team_iconModifyTime`", with the name's case kept exactly.
        /// </summary>
        public TABLE_dms_team(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Because the middle operand is a string, char + string + char is string
            // concatenation; two chars added on their own would yield an int instead.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_team_id_QUOTED = _fieldPrefix + FIELD_team_id + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_team_icon_QUOTED = _fieldPrefix + FIELD_team_icon + _fieldSuffix;
            _FIELD_team_name_QUOTED = _fieldPrefix + FIELD_team_name + _fieldSuffix;
            _FIELD_team_status_QUOTED = _fieldPrefix + FIELD_team_status + _fieldSuffix;
            _FIELD_team_owner_QUOTED = _fieldPrefix + FIELD_team_owner + _fieldSuffix;
            _FIELD_team_createOperator_QUOTED = _fieldPrefix + FIELD_team_createOperator + _fieldSuffix;
            _FIELD_team_createTime_QUOTED = _fieldPrefix + FIELD_team_createTime + _fieldSuffix;
            _FIELD_team_modifyOperator_QUOTED = _fieldPrefix + FIELD_team_modifyOperator + _fieldSuffix;
            _FIELD_team_modifyTime_QUOTED = _fieldPrefix + FIELD_team_modifyTime + _fieldSuffix;
            _FIELD_team_iconModifyTime_QUOTED = _fieldPrefix + FIELD_team_iconModifyTime + _fieldSuffix;
            _FIELD_team_remark_QUOTED = _fieldPrefix + FIELD_team_remark + _fieldSuffix;
        }
    }
}
