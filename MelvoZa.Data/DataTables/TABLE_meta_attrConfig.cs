/*
 * Holds the quoted SQL identifiers for the meta_attrConfig table and its four columns, built once
 * from delimiter characters the caller supplies. The constructor stores the four delimiters, then
 * wraps the table name in the table pair and each column name in the field pair, so callers read
 * ready-made text from the public QUOTED properties instead of quoting names themselves.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_meta_attrConfig
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "meta_attrConfig"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string FIELD_attr_id = "attr_id";
        private string _FIELD_attr_id_QUOTED;
        public string FIELD_attr_id_QUOTED { get { return _FIELD_attr_id_QUOTED; } }

        private string FIELD_attr_defaultValue = "attr_defaultValue";
        private string _FIELD_attr_defaultValue_QUOTED;
        public string FIELD_attr_defaultValue_QUOTED { get { return _FIELD_attr_defaultValue_QUOTED; } }

        private string FIELD_attr_mandatory = "attr_mandatory";
        private string _FIELD_attr_mandatory_QUOTED;
        public string FIELD_attr_mandatory_QUOTED { get { return _FIELD_attr_mandatory_QUOTED; } }

        private string FIELD_attr_config = "attr_config";
        private string _FIELD_attr_config_QUOTED;
        public string FIELD_attr_config_QUOTED { get { return _FIELD_attr_config_QUOTED; } }

        public TABLE_meta_attrConfig(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // A char plus a string is string concatenation in C#, so with '[' and ']' this yields
            // [meta_attrConfig]; the column names below rely on their field initializers having
            // already run before this constructor body starts.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_attr_id_QUOTED = _fieldPrefix + FIELD_attr_id + _fieldSuffix;
            _FIELD_attr_defaultValue_QUOTED = _fieldPrefix + FIELD_attr_defaultValue + _fieldSuffix;
            _FIELD_attr_mandatory_QUOTED = _fieldPrefix + FIELD_attr_mandatory + _fieldSuffix;
            _FIELD_attr_config_QUOTED = _fieldPrefix + FIELD_attr_config + _fieldSuffix;
        }
    }
}
