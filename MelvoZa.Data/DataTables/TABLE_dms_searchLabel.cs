/*
 * Provides the table name dms_searchlabel and its nine column names wrapped in delimiter
 * characters chosen by the caller, for building SQL text. The constructor stores the delimiter
 * pairs and produces every wrapped string at once from the plain names declared below it. The
 * properties only read those results back, so one instance keeps one quoting style.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_searchLabel
    {
        /// <summary>
        /// The table pair wraps only the table name and the field pair wraps only column names.
        /// They can differ when a dialect quotes the two differently.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        /// <summary>
        /// The table name as the entity maps it, all lower case. On a case-sensitive MySQL server
        /// it matches only a table spelled the same way, so keep the spelling.
        /// </summary>
        private string TABLE_NAME = "dms_searchlabel";

        /// <summary>
        /// Example: field pair '"' and '"' gives "labelName" and "createTime", with the camel-case
        /// spelling kept exactly as written.
        /// </summary>
        public TABLE_dms_searchLabel(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_labelId_QUOTED = _fieldPrefix + FIELD_labelId + _fieldSuffix;
            _FIELD_labelName_QUOTED = _fieldPrefix + FIELD_labelName + _fieldSuffix;
            _FIELD_type_QUOTED = _fieldPrefix + FIELD_type + _fieldSuffix;
            _FIELD_value_QUOTED = _fieldPrefix + FIELD_value + _fieldSuffix;
            _FIELD_sort_QUOTED = _fieldPrefix + FIELD_sort + _fieldSuffix;
            _FIELD_remark_QUOTED = _fieldPrefix + FIELD_remark + _fieldSuffix;
            _FIELD_createId_QUOTED = _fieldPrefix + FIELD_createId + _fieldSuffix;
            _FIELD_createTime_QUOTED = _fieldPrefix + FIELD_createTime + _fieldSuffix;
            _FIELD_creatorName_QUOTED = _fieldPrefix + FIELD_creatorName + _fieldSuffix;
        }

        private string FIELD_labelId = "labelId";
        private string FIELD_labelName = "labelName";
        /// <summary>
        /// type, value and sort are short, common words. Wrapping them through FIELD_type_QUOTED
        /// and the like lets them stand as column names where a dialect reserves such a word.
        /// </summary>
        private string FIELD_type = "type";
        private string FIELD_value = "value";
        private string FIELD_sort = "sort";
        private string FIELD_remark = "remark";
        private string FIELD_createId = "createId";
        private string FIELD_createTime = "createTime";
        private string FIELD_creatorName = "creatorName";

        /// <summary>
        /// Written once in the constructor and exposed without setters, so reads return the same
        /// string for the life of the instance.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_labelId_QUOTED;
        public string FIELD_labelId_QUOTED { get { return _FIELD_labelId_QUOTED; } }
        private string _FIELD_labelName_QUOTED;
        public string FIELD_labelName_QUOTED { get { return _FIELD_labelName_QUOTED; } }
        private string _FIELD_type_QUOTED;
        public string FIELD_type_QUOTED { get { return _FIELD_type_QUOTED; } }
        private string _FIELD_value_QUOTED;
        public string FIELD_value_QUOTED { get { return _FIELD_value_QUOTED; } }
        private string _FIELD_sort_QUOTED;
        public string FIELD_sort_QUOTED { get { return _FIELD_sort_QUOTED; } }
        private string _FIELD_remark_QUOTED;
        public string FIELD_remark_QUOTED { get { return _FIELD_remark_QUOTED; } }
        private string _FIELD_createId_QUOTED;
        public string FIELD_createId_QUOTED { get { return _FIELD_createId_QUOTED; } }
        private string _FIELD_createTime_QUOTED;
        public string FIELD_createTime_QUOTED { get { return _FIELD_createTime_QUOTED; } }
        private string _FIELD_creatorName_QUOTED;
        public string FIELD_creatorName_QUOTED { get { return _FIELD_creatorName_QUOTED; } }
    }
}
