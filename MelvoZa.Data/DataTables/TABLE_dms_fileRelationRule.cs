/*
 * Holds the name of table dms_fileRelationRule and its columns file_id, rule_type and
 * rule_content, each wrapped in quote characters the caller chooses. The constructor builds every
 * quoted string once, and the read-only properties return those cached results, so each instance
 * keeps one quoting style for its lifetime.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileRelationRule
    {
        private string TABLE_NAME = "dms_fileRelationRule";

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_file_id_QUOTED
        {
            get { return _FIELD_file_id_QUOTED; }
        }
        public string FIELD_rule_type_QUOTED
        {
            get { return _FIELD_rule_type_QUOTED; }
        }
        public string FIELD_rule_content_QUOTED
        {
            get { return _FIELD_rule_content_QUOTED; }
        }

        private string FIELD_file_id = "file_id";
        private string FIELD_rule_type = "rule_type";
        private string FIELD_rule_content = "rule_content";

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_rule_type_QUOTED;
        private string _FIELD_rule_content_QUOTED;

        /// <summary>
        /// The four chars are copied to fields first because the concatenations below read the
        /// fields, not the parameters; swapping the steps would quote with the fields' default
        /// values. Example: tablePrefix '[' and tableSuffix ']' give "[dms_fileRelationRule]".
        /// </summary>
        public TABLE_dms_fileRelationRule(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_rule_type_QUOTED = _fieldPrefix + FIELD_rule_type + _fieldSuffix;
            _FIELD_rule_content_QUOTED = _fieldPrefix + FIELD_rule_content + _fieldSuffix;

        }
    }
}
