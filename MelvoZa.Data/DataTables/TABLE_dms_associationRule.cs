/*
 * Wraps the dms_associationRule table name and its two column names in caller-chosen delimiter
 * characters, computing each result once in the constructor and returning it through read-only
 * properties.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_associationRule

    public class TABLE_dms_associationRule
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Cache of wrapped names, filled only by the constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_rule_id_QUOTED;
        private string _FIELD_rule_name_QUOTED;
        /// <summary>
        /// Raw table name read only by the constructor.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_associationRule";
            }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_rule_id_QUOTED
        {
            get
            {
                return _FIELD_rule_id_QUOTED;
            }
        }

        public string FIELD_rule_name_QUOTED
        {
            get
            {
                return _FIELD_rule_name_QUOTED;
            }
        }

        /// <summary>
        /// Set by initializers before the constructor body, so the concatenations can read them.
        /// With fieldPrefix '"' and fieldSuffix '"', "rule_id" becomes "\"rule_id\"".
        /// </summary>
        private string FIELD_rule_id = "rule_id";
        private string FIELD_rule_name = "rule_name";

        /// <summary>
        /// Each delimiter is a single char, so every name grows by exactly two characters.
        /// </summary>
        public TABLE_dms_associationRule(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_rule_id_QUOTED = _fieldPrefix.ToString() + FIELD_rule_id + _fieldSuffix.ToString();
            _FIELD_rule_name_QUOTED = _fieldPrefix.ToString() + FIELD_rule_name + _fieldSuffix.ToString();
        }
    }
}
