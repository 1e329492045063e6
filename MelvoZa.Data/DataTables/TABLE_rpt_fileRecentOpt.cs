/*
 * Builds the quoted SQL identifiers for the rpt_fileRecentOpt table and its six columns. The
 * constructor wraps the table name with the table quote pair and each raw column name with the
 * column quote pair. The getters return the stored strings unchanged for the instance's lifetime.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_rpt_fileRecentOpt
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        string TABLE_NAME { get { return "rpt_fileRecentOpt"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        string _TABLE_NAME_QUOTED;
        public string FIELD_id_QUOTED { get { return _FIELD_id_QUOTED; } }
        public string FIELD_opt_date_QUOTED { get { return _FIELD_opt_date_QUOTED; } }
        public string FIELD_statistics_type_QUOTED { get { return _FIELD_statistics_type_QUOTED; } }
        public string FIELD_opt_type_QUOTED { get { return _FIELD_opt_type_QUOTED; } }
        /// <summary>
        /// The quoted opt_type, file_id and id columns carry no table name, so joins with other
        /// tables that use the same column names need the quoted table name as a qualifier.
        /// </summary>
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }


        string _FIELD_id_QUOTED;
        string _FIELD_opt_date_QUOTED;
        string _FIELD_statistics_type_QUOTED;
        string _FIELD_opt_type_QUOTED;
        string _FIELD_file_id_QUOTED;
        string _FIELD_user_id_QUOTED;
        /// <summary>
        /// Field initializers run before the constructor body, which is why the constructor can
        /// concatenate these names.
        /// </summary>
        string FIELD_id = "id";
        string FIELD_opt_date = "opt_date";
        string FIELD_statistics_type = "statistics_type";
        string FIELD_opt_type = "opt_type";
        string FIELD_file_id = "file_id";
        string FIELD_user_id = "user_id";


        /// <summary>
        /// With '[' and ']' for both pairs, the table becomes "[rpt_fileRecentOpt]" and the first
        /// column "[id]".
        /// </summary>
        public TABLE_rpt_fileRecentOpt(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The expression evaluates as (char + string) + char and produces text, not a numeric
            // sum of the characters.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_id_QUOTED = _fieldPrefix + FIELD_id + _fieldSuffix;
            _FIELD_opt_date_QUOTED = _fieldPrefix + FIELD_opt_date + _fieldSuffix;
            _FIELD_statistics_type_QUOTED = _fieldPrefix + FIELD_statistics_type + _fieldSuffix;
            _FIELD_opt_type_QUOTED = _fieldPrefix + FIELD_opt_type + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
        }

    }
}
