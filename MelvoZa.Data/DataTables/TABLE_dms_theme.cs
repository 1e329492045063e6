/*
 * Wraps the dms_theme table name and its three column names in delimiters given to the
 * constructor, caching the results for read-only properties. The quoted values are fixed once the
 * constructor returns.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_theme
    {
        #region 字段成员变量
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_theme_code_QUOTED;
        private string _FIELD_theme_name_QUOTED;
        #endregion

        #region 字段属性
        private string TABLE_NAME { get { return "dms_theme"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        public string FIELD_theme_code_QUOTED { get { return _FIELD_theme_code_QUOTED; } }
        public string FIELD_theme_name_QUOTED { get { return _FIELD_theme_name_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// The instance_id text is the same as in the dms_template mapping, so both yield the same
        /// quoted string under the same field delimiters.
        /// </summary>
        private string FIELD_instance_id = "instance_id";
        private string FIELD_theme_code = "theme_code";
        private string FIELD_theme_name = "theme_name";
        #endregion

        /// <summary>
        /// With '[' and ']' as the table pair, TABLE_NAME_QUOTED becomes "[dms_theme]"; each value
        /// is built from the constructor arguments, since these raw names are set by initializers
        /// that run first.
        /// </summary>
        public TABLE_dms_theme(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_theme_code_QUOTED = _fieldPrefix + FIELD_theme_code + _fieldSuffix;
            _FIELD_theme_name_QUOTED = _fieldPrefix + FIELD_theme_name + _fieldSuffix;
        }
    }
}
