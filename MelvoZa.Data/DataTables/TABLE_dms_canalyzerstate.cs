/*
 * Wraps the dms_canalyzerstate table name and its two column names in caller-chosen delimiter
 * characters once in the constructor, then returns the stored strings through read-only
 * properties.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_canalyzerstate

    public class TABLE_dms_canalyzerstate
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Cached quoted names, filled only by the constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_canalyzer_state_QUOTED;

        /// <summary>
        /// Raw table name, all lower case as written; the constructor is its only reader.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_canalyzerstate";
            }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_file_id_QUOTED
        {
            get
            {
                return _FIELD_file_id_QUOTED;
            }
        }

        public string FIELD_canalyzer_state_QUOTED
        {
            get
            {
                return _FIELD_canalyzer_state_QUOTED;
            }
        }

        /// <summary>
        /// Set by initializers before the constructor body, so the constructor can read them.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_canalyzer_state = "canalyzer_state";

        /// <summary>
        /// Single-char delimiters add exactly one character per side; with fieldPrefix '[' and
        /// fieldSuffix ']', "file_id" becomes "[file_id]".
        /// </summary>
        public TABLE_dms_canalyzerstate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_file_id_QUOTED = _fieldPrefix.ToString() + FIELD_file_id + _fieldSuffix.ToString();
            // Each assignment reads only the delimiters and its own raw name, so their order has
            // no effect.
            _FIELD_canalyzer_state_QUOTED = _fieldPrefix.ToString() + FIELD_canalyzer_state + _fieldSuffix.ToString();
        }
    }
}
