/*
 * Holds the quoted table and column identifiers for the mobileterminalupgrade table, which has
 * seven columns. The constructor records the delimiter characters, wraps the table name with the
 * table pair and each column name with the field pair, and stores the results; the public QUOTED
 * properties only return those stored strings, so the object does no further work after
 * construction.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_mobileterminalupgrade
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "mobileterminalupgrade"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string FIELD_ID = "ID";
        private string _FIELD_ID_QUOTED;
        public string FIELD_ID_QUOTED { get { return _FIELD_ID_QUOTED; } }
        private string FIELD_androidUrl = "androidUrl";
        private string _FIELD_androidUrl_QUOTED;
        public string FIELD_androidUrl_QUOTED { get { return _FIELD_androidUrl_QUOTED; } }
        private string FIELD_iosUrl = "iosUrl";
        private string _FIELD_iosUrl_QUOTED;
        public string FIELD_iosUrl_QUOTED { get { return _FIELD_iosUrl_QUOTED; } }
        private string FIELD_version = "version";
        private string _FIELD_version_QUOTED;
        public string FIELD_version_QUOTED { get { return _FIELD_version_QUOTED; } }
        private string FIELD_remark = "remark";
        private string _FIELD_remark_QUOTED;
        public string FIELD_remark_QUOTED { get { return _FIELD_remark_QUOTED; } }
        private string FIELD_disable = "disable";
        private string _FIELD_disable_QUOTED;
        public string FIELD_disable_QUOTED { get { return _FIELD_disable_QUOTED; } }
        private string FIELD_date = "date";
        private string _FIELD_date_QUOTED;
        public string FIELD_date_QUOTED { get { return _FIELD_date_QUOTED; } }

        /// <summary>
        /// Callers choose the delimiters to match their database; for example a double quote as
        /// prefix and suffix gives "mobileterminalupgrade" and "ID".
        /// </summary>
        public TABLE_mobileterminalupgrade(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Names keep their exact case, so ID stays upper case and androidUrl keeps its capital
            // U inside the delimiters, which matters where quoted identifiers are case sensitive.
            _FIELD_ID_QUOTED = _fieldPrefix + FIELD_ID + _fieldSuffix;
            _FIELD_androidUrl_QUOTED = _fieldPrefix + FIELD_androidUrl + _fieldSuffix;
            _FIELD_iosUrl_QUOTED = _fieldPrefix + FIELD_iosUrl + _fieldSuffix;
            _FIELD_version_QUOTED = _fieldPrefix + FIELD_version + _fieldSuffix;
            _FIELD_remark_QUOTED = _fieldPrefix + FIELD_remark + _fieldSuffix;
            // Names such as disable and date are wrapped like every other column; once delimited,
            // an identifier can appear in SQL text even where the bare word would be read as a
            // keyword.
            _FIELD_disable_QUOTED = _fieldPrefix + FIELD_disable + _fieldSuffix;
            _FIELD_date_QUOTED = _fieldPrefix + FIELD_date + _fieldSuffix;
        }
    }
}
