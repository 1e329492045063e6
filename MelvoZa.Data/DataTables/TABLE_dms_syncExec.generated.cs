/*
 * Builds the delimited SQL identifiers for the dms_syncExec table and its three columns. They are
 * fixed in the constructor from the supplied delimiter characters and exposed through get-only
 * properties.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_syncExec
    public class TABLE_dms_syncExec
    {
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        string TABLE_NAME = "dms_syncExec";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        /// <summary>
        /// The same column name appears in more than one of these table classes, as sync_id also
        /// does in dms_syncStrategy. Each class quotes its own copy with its own delimiters.
        /// </summary>
        string FIELD_sync_id = "sync_id";
        string _FIELD_sync_id_QUOTED;
        public string FIELD_sync_id_QUOTED
        {
            get { return _FIELD_sync_id_QUOTED; }
        }
        string FIELD_strategy_id = "strategy_id";
        string _FIELD_strategy_id_QUOTED;
        public string FIELD_strategy_id_QUOTED
        {
            get { return _FIELD_strategy_id_QUOTED; }
        }
        string FIELD_sync_lastTime = "sync_lastTime";
        string _FIELD_sync_lastTime_QUOTED;
        public string FIELD_sync_lastTime_QUOTED
        {
            get { return _FIELD_sync_lastTime_QUOTED; }
        }

        public TABLE_dms_syncExec(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_sync_id_QUOTED = _fieldPrefix + FIELD_sync_id + _fieldSuffix;
            _FIELD_strategy_id_QUOTED = _fieldPrefix + FIELD_strategy_id + _fieldSuffix;
            // With '`' on both sides, "sync_lastTime" (13 characters) becomes "`sync_lastTime`"
            // (15 characters).
            _FIELD_sync_lastTime_QUOTED = _fieldPrefix + FIELD_sync_lastTime + _fieldSuffix;
        }
    }
}
