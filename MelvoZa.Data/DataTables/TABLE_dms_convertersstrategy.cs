/*
 * Provides the dms_convertersstrategy table name and its eleven column names wrapped in delimiter
 * characters that the caller picks at construction. The constructor first records the table and
 * column delimiter pairs. It then builds every delimited string from the stored characters and the
 * raw literal names. Afterwards the object only serves those stored strings through read-only
 * properties and changes no further state.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_convertersstrategy
    {
        /// <summary>
        /// Returns the same literal on every read; its only reader is the constructor line that
        /// builds the delimited table name.
        /// </summary>
        private string TABLE_NAME { get { return "dms_convertersstrategy"; } }

        /// <summary>
        /// Table and column delimiters are stored separately, so a table can be wrapped in one pair
        /// of characters and its columns in another.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;

        /// <summary>
        /// Eleven cached delimited names, one for each raw column name below; none is assigned
        /// anywhere but the constructor.
        /// </summary>
        private string _FIELD_strategy_id_QUOTED;
        private string _FIELD_strategy_ruleNameOrigin_QUOTED;
        private string _FIELD_strategy_ruleName_QUOTED;
        private string _FIELD_strategy_ruleContent_QUOTED;
        private string _FIELD_strategy_isEnable_QUOTED;
        private string _FIELD_strategy_extNames_QUOTED;
        private string _FIELD_strategy_folderIds_QUOTED;
        private string _FIELD_strategy_ruleStartTime_QUOTED;
        private string _FIELD_strategy_ruleEndTime_QUOTED;
        private string _FIELD_strategy_cronString_QUOTED;
        private string _FIELD_strategy_limitSize_QUOTED;

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// Raw names such as strategy_ruleNameOrigin keep their mixed case exactly; the delimiters
        /// are added around them without any case change.
        /// </summary>
        private string FIELD_strategy_id = "strategy_id";
        private string FIELD_strategy_ruleNameOrigin = "strategy_ruleNameOrigin";
        private string FIELD_strategy_ruleName = "strategy_ruleName";
        private string FIELD_strategy_ruleContent = "strategy_ruleContent";
        private string FIELD_strategy_isEnable = "strategy_isEnable";
        private string FIELD_strategy_extNames = "strategy_extNames";
        private string FIELD_strategy_folderIds = "strategy_folderIds";
        private string FIELD_strategy_ruleStartTime = "strategy_ruleStartTime";
        private string FIELD_strategy_ruleEndTime = "strategy_ruleEndTime";
        private string FIELD_strategy_cronString = "strategy_cronString";
        private string FIELD_strategy_limitSize = "strategy_limitSize";

        /// <summary>
        /// Getters return the cached string and build no text, so each read returns exactly what
        /// the constructor stored.
        /// </summary>
        public string FIELD_strategy_id_QUOTED
        {
            get
            {
                return _FIELD_strategy_id_QUOTED;
            }
        }

        public string FIELD_strategy_ruleNameOrigin_QUOTED
        {
            get
            {
                return _FIELD_strategy_ruleNameOrigin_QUOTED;
            }
        }

        public string FIELD_strategy_ruleName_QUOTED
        {
            get
            {
                return _FIELD_strategy_ruleName_QUOTED;
            }
        }

        public string FIELD_strategy_ruleContent_QUOTED
        {
            get
            {
                return _FIELD_strategy_ruleContent_QUOTED;
            }
        }

        public string FIELD_strategy_isEnable_QUOTED
        {
            get
            {
                return _FIELD_strategy_isEnable_QUOTED;
            }
        }

        public string FIELD_strategy_extNames_QUOTED
        {
            get
            {
                return _FIELD_strategy_extNames_QUOTED;
            }
        }

        public string FIELD_strategy_folderIds_QUOTED
        {
            get
            {
                return _FIELD_strategy_folderIds_QUOTED;
            }
        }

        public string FIELD_strategy_ruleStartTime_QUOTED
        {
            get
            {
                return _FIELD_strategy_ruleStartTime_QUOTED;
            }
        }

        public string FIELD_strategy_ruleEndTime_QUOTED
        {
            get
            {
                return _FIELD_strategy_ruleEndTime_QUOTED;
            }
        }

        public string FIELD_strategy_cronString_QUOTED
        {
            get
            {
                return _FIELD_strategy_cronString_QUOTED;
            }
        }

        public string FIELD_strategy_limitSize_QUOTED
        {
            get
            {
                return _FIELD_strategy_limitSize_QUOTED;
            }
        }

        /// <summary>
        /// Must assign the four delimiter fields before any concatenation, since the concatenations
        /// read the fields; reversing the order would wrap every name in '\0' characters.
        /// </summary>
        public TABLE_dms_convertersstrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Evaluated left to right as char + string, then string + char, so the result is a
            // string; with '`' on both sides this gives `dms_convertersstrategy`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // For strategy_id with '[' and ']' the result is [strategy_id], 13 characters from the
            // 11-character raw name.
            _FIELD_strategy_id_QUOTED = _fieldPrefix + FIELD_strategy_id + _fieldSuffix;
            _FIELD_strategy_ruleNameOrigin_QUOTED = _fieldPrefix + FIELD_strategy_ruleNameOrigin + _fieldSuffix;
            _FIELD_strategy_ruleName_QUOTED = _fieldPrefix + FIELD_strategy_ruleName + _fieldSuffix;
            _FIELD_strategy_ruleContent_QUOTED = _fieldPrefix + FIELD_strategy_ruleContent + _fieldSuffix;
            _FIELD_strategy_isEnable_QUOTED = _fieldPrefix + FIELD_strategy_isEnable + _fieldSuffix;
            _FIELD_strategy_extNames_QUOTED = _fieldPrefix + FIELD_strategy_extNames + _fieldSuffix;
            _FIELD_strategy_folderIds_QUOTED = _fieldPrefix + FIELD_strategy_folderIds + _fieldSuffix;
            _FIELD_strategy_ruleStartTime_QUOTED = _fieldPrefix + FIELD_strategy_ruleStartTime + _fieldSuffix;
            _FIELD_strategy_ruleEndTime_QUOTED = _fieldPrefix + FIELD_strategy_ruleEndTime + _fieldSuffix;
            _FIELD_strategy_cronString_QUOTED = _fieldPrefix + FIELD_strategy_cronString + _fieldSuffix;
            // A column whose line is missing here keeps a null cached value and its getter returns
            // null, so each new raw name needs a matching line.
            _FIELD_strategy_limitSize_QUOTED = _fieldPrefix + FIELD_strategy_limitSize + _fieldSuffix;
        }
    }
}
