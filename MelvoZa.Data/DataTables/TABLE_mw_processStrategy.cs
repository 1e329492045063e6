/*
 * Provides the quoted identifiers for the mw_processStrategy table and its seven columns, for use
 * when composing SQL statements. The constructor takes table and field delimiter characters,
 * stores them, then concatenates them around the table name and around every column name; each
 * public QUOTED property returns the value set there and nothing recomputes it.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_mw_processStrategy
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "mw_processStrategy"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string FIELD_stg_entryType = "stg_entryType";
        private string _FIELD_stg_entryType_QUOTED;
        public string FIELD_stg_entryType_QUOTED { get { return _FIELD_stg_entryType_QUOTED; } }
        private string FIELD_stg_entryId = "stg_entryId";
        private string _FIELD_stg_entryId_QUOTED;
        public string FIELD_stg_entryId_QUOTED { get { return _FIELD_stg_entryId_QUOTED; } }
        private string FIELD_stg_enabled = "stg_enabled";
        private string _FIELD_stg_enabled_QUOTED;
        public string FIELD_stg_enabled_QUOTED { get { return _FIELD_stg_enabled_QUOTED; } }
        private string FIELD_stg_procType = "stg_procType";
        private string _FIELD_stg_procType_QUOTED;
        public string FIELD_stg_procType_QUOTED { get { return _FIELD_stg_procType_QUOTED; } }
        private string FIELD_stg_procId = "stg_procId";
        private string _FIELD_stg_procId_QUOTED;
        public string FIELD_stg_procId_QUOTED { get { return _FIELD_stg_procId_QUOTED; } }
        private string FIELD_stg_procAddress = "stg_procAddress";
        private string _FIELD_stg_procAddress_QUOTED;
        public string FIELD_stg_procAddress_QUOTED { get { return _FIELD_stg_procAddress_QUOTED; } }
        private string FIELD_stg_procEntryPath = "stg_procEntryPath";
        private string _FIELD_stg_procEntryPath_QUOTED;
        public string FIELD_stg_procEntryPath_QUOTED { get { return _FIELD_stg_procEntryPath_QUOTED; } }

        /// <summary>
        /// Being the only constructor, it sets every quoted string, so no QUOTED property of a
        /// built instance returns null.
        /// </summary>
        public TABLE_mw_processStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Each line builds prefix + name + suffix; with '[' and ']' as field delimiters,
            // stg_procEntryPath (17 characters) becomes [stg_procEntryPath], 19 characters in all.
            _FIELD_stg_entryType_QUOTED = _fieldPrefix + FIELD_stg_entryType + _fieldSuffix;
            _FIELD_stg_entryId_QUOTED = _fieldPrefix + FIELD_stg_entryId + _fieldSuffix;
            _FIELD_stg_enabled_QUOTED = _fieldPrefix + FIELD_stg_enabled + _fieldSuffix;
            _FIELD_stg_procType_QUOTED = _fieldPrefix + FIELD_stg_procType + _fieldSuffix;
            _FIELD_stg_procId_QUOTED = _fieldPrefix + FIELD_stg_procId + _fieldSuffix;
            _FIELD_stg_procAddress_QUOTED = _fieldPrefix + FIELD_stg_procAddress + _fieldSuffix;
            // The camel case inside names such as stg_procEntryPath is kept exactly, since the
            // strings are copied as written.
            _FIELD_stg_procEntryPath_QUOTED = _fieldPrefix + FIELD_stg_procEntryPath + _fieldSuffix;
        }
    }
}
