/*
 * Holds the dms_custEvent table name and its seven column names, each wrapped once in delimiter
 * characters passed to the constructor. The constructor saves the table and column delimiter pairs
 * and builds the delimited strings from them and the fixed raw names. The read-only properties
 * afterwards return only those saved strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_custEvent
    {
        /// <summary>
        /// Raw table name with no delimiters; only the constructor reads it.
        /// </summary>
        private string TABLE_NAME { get { return "dms_custEvent"; } }

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;

        /// <summary>
        /// Cached results, null until the constructor body fills them; each public getter below
        /// returns one of them.
        /// </summary>
        private string _FIELD_evt_id_QUOTED;
        private string _FIELD_fld_id_QUOTED;
        private string _FIELD_evt_sortOrder_QUOTED;
        private string _FIELD_evt_title_QUOTED;
        private string _FIELD_evt_applyChild_QUOTED;
        private string _FIELD_evt_exceptions_QUOTED;
        private string _FIELD_evt_settings_QUOTED;

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these raw names are set by the
        /// time they are concatenated; fld_id is kept exactly as spelled.
        /// </summary>
        private string FIELD_evt_id = "evt_id";
        private string FIELD_fld_id = "fld_id";
        private string FIELD_evt_sortOrder = "evt_sortOrder";
        private string FIELD_evt_title = "evt_title";
        private string FIELD_evt_applyChild = "evt_applyChild";
        private string FIELD_evt_exceptions = "evt_exceptions";
        private string FIELD_evt_settings = "evt_settings";

        public string FIELD_evt_id_QUOTED
        {
            get
            {
                return _FIELD_evt_id_QUOTED;
            }
        }

        public string FIELD_fld_id_QUOTED
        {
            get
            {
                return _FIELD_fld_id_QUOTED;
            }
        }

        public string FIELD_evt_sortOrder_QUOTED
        {
            get
            {
                return _FIELD_evt_sortOrder_QUOTED;
            }
        }

        public string FIELD_evt_title_QUOTED
        {
            get
            {
                return _FIELD_evt_title_QUOTED;
            }
        }

        public string FIELD_evt_applyChild_QUOTED
        {
            get
            {
                return _FIELD_evt_applyChild_QUOTED;
            }
        }

        public string FIELD_evt_exceptions_QUOTED
        {
            get
            {
                return _FIELD_evt_exceptions_QUOTED;
            }
        }

        public string FIELD_evt_settings_QUOTED
        {
            get
            {
                return _FIELD_evt_settings_QUOTED;
            }
        }

        /// <summary>
        /// The two delimiter pairs are independent: '[' and ']' for the table and a double quote on
        /// both column sides produce [dms_custEvent] and "evt_id" from the same instance.
        /// </summary>
        public TABLE_dms_custEvent(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Reads _tablePrefix and _tableSuffix, so it must come after their assignment above.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_evt_id_QUOTED = _fieldPrefix + FIELD_evt_id + _fieldSuffix;
            _FIELD_fld_id_QUOTED = _fieldPrefix + FIELD_fld_id + _fieldSuffix;
            _FIELD_evt_sortOrder_QUOTED = _fieldPrefix + FIELD_evt_sortOrder + _fieldSuffix;
            _FIELD_evt_title_QUOTED = _fieldPrefix + FIELD_evt_title + _fieldSuffix;
            _FIELD_evt_applyChild_QUOTED = _fieldPrefix + FIELD_evt_applyChild + _fieldSuffix;
            _FIELD_evt_exceptions_QUOTED = _fieldPrefix + FIELD_evt_exceptions + _fieldSuffix;
            // evt_settings plus one delimiter on each side gives a 14-character string, for
            // example [evt_settings].
            _FIELD_evt_settings_QUOTED = _fieldPrefix + FIELD_evt_settings + _fieldSuffix;
        }
    }
}
