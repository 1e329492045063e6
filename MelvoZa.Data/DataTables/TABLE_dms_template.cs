/*
 * Wraps the dms_template table name and its five column names in caller-chosen delimiters once, at
 * construction, and exposes the wrapped strings as read-only properties. The raw names are private
 * initialized fields; the constructor is the only code that combines them with the delimiters, so
 * a different quoting style needs a new instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_template
    {
        #region 字段成员变量
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// Every quoted string is cached here so that property reads return the same instance and
        /// never concatenate again.
        /// </summary>
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_template_category_QUOTED;
        private string _FIELD_template_name_QUOTED;
        private string _FIELD_language_code_QUOTED;
        private string _FIELD_template_content_QUOTED;
        #endregion

        #region 字段属性
        private string TABLE_NAME { get { return "dms_template"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        public string FIELD_template_category_QUOTED { get { return _FIELD_template_category_QUOTED; } }
        public string FIELD_template_name_QUOTED { get { return _FIELD_template_name_QUOTED; } }
        public string FIELD_language_code_QUOTED { get { return _FIELD_language_code_QUOTED; } }
        public string FIELD_template_content_QUOTED { get { return _FIELD_template_content_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// Instance field initializers complete before the constructor body, so these names are set
        /// when the constructor wraps them.
        /// </summary>
        private string FIELD_instance_id = "instance_id";
        private string FIELD_template_category = "template_category";
        private string FIELD_template_name = "template_name";
        private string FIELD_language_code = "language_code";
        private string FIELD_template_content = "template_content";
        #endregion

        /// <summary>
        /// For example, with '"' as both field delimiters, language_code becomes
        /// "\"language_code\"" and instance_id becomes "\"instance_id\"".
        /// </summary>
        public TABLE_dms_template(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The table name takes the table pair and each column takes the field pair, so the two
            // kinds of name can be quoted differently.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_template_category_QUOTED = _fieldPrefix + FIELD_template_category + _fieldSuffix;
            _FIELD_template_name_QUOTED = _fieldPrefix + FIELD_template_name + _fieldSuffix;
            _FIELD_language_code_QUOTED = _fieldPrefix + FIELD_language_code + _fieldSuffix;
            _FIELD_template_content_QUOTED = _fieldPrefix + FIELD_template_content + _fieldSuffix;
        }
    }
}
