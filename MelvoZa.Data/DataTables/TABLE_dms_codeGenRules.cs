/*
 * Wraps the dms_codeGenRules table name and its three column names in delimiter characters chosen
 * by the caller. Each delimited string is built once in the constructor and then read through
 * get-only properties. The constructor stores the four characters and concatenates them around the
 * fixed raw names. Nothing is recomputed later, so a different quoting style needs a new instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_codeGenRules
    {
        private string TABLE_NAME { get { return "dms_codeGenRules"; } }

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;

        private string _FIELD_code_type_QUOTED;
        private string _FIELD_code_typeId_QUOTED;
        private string _FIELD_code_rules_QUOTED;

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        private string FIELD_code_type = "code_type";
        private string FIELD_code_typeId = "code_typeId";
        private string FIELD_code_rules = "code_rules";

        public string FIELD_code_type_QUOTED
        {
            get
            {
                return _FIELD_code_type_QUOTED;
            }
        }

        public string FIELD_code_typeId_QUOTED
        {
            get
            {
                return _FIELD_code_typeId_QUOTED;
            }
        }

        public string FIELD_code_rules_QUOTED
        {
            get
            {
                return _FIELD_code_rules_QUOTED;
            }
        }

        /// <summary>
        /// A char parameter has no empty value, so a caller must pass some character for every side
        /// even when no quoting is wanted.
        /// </summary>
        public TABLE_dms_codeGenRules(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Reads the stored fields, not the parameters, so the four assignments above must come
            // first; with '[' and ']' this gives [dms_codeGenRules].
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_code_type_QUOTED = _fieldPrefix + FIELD_code_type + _fieldSuffix;
            _FIELD_code_typeId_QUOTED = _fieldPrefix + FIELD_code_typeId + _fieldSuffix;
            _FIELD_code_rules_QUOTED = _fieldPrefix + FIELD_code_rules + _fieldSuffix;
        }
    }
}
