/*
 * Produces the dms_associationCondition table name and its six column names wrapped in
 * caller-chosen delimiter characters, for use in query text. The constructor joins each fixed raw
 * name with a delimiter pair once and caches the result. The public properties return those cached
 * strings unchanged.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_associationCondition

    public class TABLE_dms_associationCondition
    {
        /// <summary>
        /// Delimiters supplied by the caller; the table pair and the field pair are independent.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_condition_id_QUOTED;
        private string _FIELD_rule_id_QUOTED;
        private string _FIELD_attr_id_QUOTED;
        private string _FIELD_rule_operation_QUOTED;
        private string _FIELD_rule_valueType_QUOTED;
        private string _FIELD_rule_value_QUOTED;

        /// <summary>
        /// Unquoted name, private so only the quoted form is exposed; the constructor reads it
        /// once.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_associationCondition";
            }
        }

        /// <summary>
        /// With '`' on both sides this returns "`dms_associationCondition`".
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_condition_id_QUOTED
        {
            get
            {
                return _FIELD_condition_id_QUOTED;
            }
        }

        public string FIELD_rule_id_QUOTED
        {
            get
            {
                return _FIELD_rule_id_QUOTED;
            }
        }

        public string FIELD_attr_id_QUOTED
        {
            get
            {
                return _FIELD_attr_id_QUOTED;
            }
        }

        public string FIELD_rule_operation_QUOTED
        {
            get
            {
                return _FIELD_rule_operation_QUOTED;
            }
        }

        public string FIELD_rule_valueType_QUOTED
        {
            get
            {
                return _FIELD_rule_valueType_QUOTED;
            }
        }

        public string FIELD_rule_value_QUOTED
        {
            get
            {
                return _FIELD_rule_value_QUOTED;
            }
        }

        /// <summary>
        /// Raw column names, set by initializers before the constructor body runs. rule_id is also
        /// defined in TABLE_dms_associationRule; with the same field delimiters both classes
        /// produce equal strings for it.
        /// </summary>
        private string FIELD_condition_id = "condition_id";
        private string FIELD_rule_id = "rule_id";
        private string FIELD_attr_id = "attr_id";
        private string FIELD_rule_operation = "rule_operation";
        private string FIELD_rule_valueType = "rule_valueType";
        private string FIELD_rule_value = "rule_value";

        /// <summary>
        /// Every quoted name gains exactly one character on each side because the delimiters are
        /// chars; none can be skipped.
        /// </summary>
        public TABLE_dms_associationCondition(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The table name is wrapped with the table pair, and the column lines below use the
            // field pair.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_condition_id_QUOTED = _fieldPrefix.ToString() + FIELD_condition_id + _fieldSuffix.ToString();
            _FIELD_rule_id_QUOTED = _fieldPrefix.ToString() + FIELD_rule_id + _fieldSuffix.ToString();
            // Example: fieldPrefix '[' and fieldSuffix ']' give "[attr_id]".
            _FIELD_attr_id_QUOTED = _fieldPrefix.ToString() + FIELD_attr_id + _fieldSuffix.ToString();
            _FIELD_rule_operation_QUOTED = _fieldPrefix.ToString() + FIELD_rule_operation + _fieldSuffix.ToString();
            _FIELD_rule_valueType_QUOTED = _fieldPrefix.ToString() + FIELD_rule_valueType + _fieldSuffix.ToString();
            // Last of the six column assignments; a column missing here keeps a null cache field.
            _FIELD_rule_value_QUOTED = _fieldPrefix.ToString() + FIELD_rule_value + _fieldSuffix.ToString();
        }
    }
}
