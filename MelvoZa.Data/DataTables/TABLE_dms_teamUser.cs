/*
 * Wraps the dms_teamUser table name and its five column names in caller-chosen delimiters once, at
 * construction, and exposes the results as read-only properties. Its raw team_id name is the same
 * text the dms_team mapping uses, so under the same field delimiters both classes produce
 * identical quoted team_id strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_teamUser
    {
        #region 字段成员变量
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_team_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_user_type_QUOTED;
        private string _FIELD_user_AddTime_QUOTED;
        private string _FIELD_user_status_QUOTED;
        #endregion

        #region 字段属性
        /// <summary>
        /// The capital U in dms_teamUser is kept as written, since the name is wrapped without any
        /// case change.
        /// </summary>
        private string TABLE_NAME { get { return "dms_teamUser"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_team_id_QUOTED { get { return _FIELD_team_id_QUOTED; } }
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        public string FIELD_user_type_QUOTED { get { return _FIELD_user_type_QUOTED; } }
        public string FIELD_user_AddTime_QUOTED { get { return _FIELD_user_AddTime_QUOTED; } }
        public string FIELD_user_status_QUOTED { get { return _FIELD_user_status_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// These initializers run before the constructor body, which is what lets the
        /// concatenations below find non-null names.
        /// </summary>
        private string FIELD_team_id = "team_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_user_type = "user_type";
        private string FIELD_user_AddTime = "user_AddTime";
        private string FIELD_user_status = "user_status";
        #endregion

        /// <summary>
        /// For example, with '"' as both field delimiters, user_AddTime becomes "\"user_AddTime\"",
        /// its capital A unchanged.
        /// </summary>
        public TABLE_dms_teamUser(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Tables use the table pair and columns use the field pair; swapping the two argument
            // pairs would quote columns with the table delimiters.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_team_id_QUOTED = _fieldPrefix + FIELD_team_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_user_type_QUOTED = _fieldPrefix + FIELD_user_type + _fieldSuffix;
            _FIELD_user_AddTime_QUOTED = _fieldPrefix + FIELD_user_AddTime + _fieldSuffix;
            _FIELD_user_status_QUOTED = _fieldPrefix + FIELD_user_status + _fieldSuffix;
        }
    }
}
