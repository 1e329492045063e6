/*
 * Builds delimiter-wrapped names for the table text dms_stroageRule and five columns once at
 * construction and exposes them as read-only properties. The table text is used exactly as
 * written, so the quoted result is, for example, [dms_stroageRule] rather than anything derived
 * from the class name.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_storageRule
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED; // == prefix + TABLE_NAME + suffix
        private string _FIELD_storageRule_id_QUOTED;// == prefix + storageRule_id + suffix   
        private string _FIELD_rule_id_QUOTED;// == prefix + rule_id + suffix   
        private string _FIELD_storageRule_type_QUOTED;// == prefix + storageRule_type + suffix   
        private string _FIELD_rule_sort_QUOTED;// == prefix + rule_sort + suffix
        private string _FIELD_isApply_QUOTED;

        //----------
        // Table Name / Field Name
        //----------
        // O 表名
        private string TABLE_NAME => "dms_stroageRule";

        // O 字段名
        private string FIELD_storageRule_id = "storageRule_id";
        private string FIELD_rule_id = "rule_id";
        private string FIELD_storageRule_type = "storageRule_type";
        private string FIELD_rule_sort = "rule_sort";
        /// <summary>
        /// isApply keeps its camel case in the column text, so the quoted form is, for example,
        /// "isApply".
        /// </summary>
        private string FIELD_isApply = "isApply";



        //----------
        // Encapsulation
        //----------
        public string TABLE_NAME_QUOTED => _TABLE_NAME_QUOTED;
        public string FIELD_storageRule_id_QUOTED => _FIELD_storageRule_id_QUOTED;
        public string FIELD_rule_id_QUOTED => _FIELD_rule_id_QUOTED;
        public string FIELD_storageRule_type_QUOTED => _FIELD_storageRule_type_QUOTED;
        public string FIELD_rule_sort_QUOTED => _FIELD_rule_sort_QUOTED;
        public string FIELD_isApply_QUOTED => _FIELD_isApply_QUOTED;

        public TABLE_dms_storageRule(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The table and field character pairs are independent. A caller can wrap the table
            // with '[' and ']' and the columns with '"' and '"' in the same instance.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_storageRule_id_QUOTED = _fieldPrefix + FIELD_storageRule_id + _fieldSuffix;
            _FIELD_rule_id_QUOTED = _fieldPrefix + FIELD_rule_id + _fieldSuffix;
            _FIELD_storageRule_type_QUOTED = _fieldPrefix + FIELD_storageRule_type + _fieldSuffix;
            _FIELD_rule_sort_QUOTED = _fieldPrefix + FIELD_rule_sort + _fieldSuffix;
            _FIELD_isApply_QUOTED = _fieldPrefix + FIELD_isApply + _fieldSuffix;
        }

    }
}
