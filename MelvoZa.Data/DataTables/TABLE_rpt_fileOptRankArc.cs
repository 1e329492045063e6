/*
 * Builds the quoted SQL identifiers for the rpt_fileOptRankArc table and its five columns. The
 * constructor wraps each raw name with the matching quote pair and stores the results, and the
 * getters return those stored strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_rpt_fileOptRankArc
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        string TABLE_NAME { get { return "rpt_fileOptRankArc"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        string _TABLE_NAME_QUOTED;
        public string FIELD_rank_date_QUOTED { get { return _FIELD_rank_date_QUOTED; } }
        public string FIELD_rank_type_QUOTED { get { return _FIELD_rank_type_QUOTED; } }
        public string FIELD_opt_type_QUOTED { get { return _FIELD_opt_type_QUOTED; } }
        /// <summary>
        /// Other classes build a quoted "file_id" as well, so in a multi-table query this value
        /// needs the quoted table name in front of it.
        /// </summary>
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        public string FIELD_opt_count_QUOTED { get { return _FIELD_opt_count_QUOTED; } }


        string _FIELD_rank_date_QUOTED;
        string _FIELD_rank_type_QUOTED;
        string _FIELD_opt_type_QUOTED;
        string _FIELD_file_id_QUOTED;
        string _FIELD_opt_count_QUOTED;
        /// <summary>
        /// These initializers run before the constructor body, so the raw names are ready for
        /// concatenation.
        /// </summary>
        string FIELD_rank_date = "rank_date";
        string FIELD_rank_type = "rank_type";
        string FIELD_opt_type = "opt_type";
        string FIELD_file_id = "file_id";
        string FIELD_opt_count = "opt_count";


        /// <summary>
        /// For example, '"' for all four characters gives "rpt_fileOptRankArc" and "rank_date",
        /// each wrapped in double quotes.
        /// </summary>
        public TABLE_rpt_fileOptRankArc(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_rank_date_QUOTED = _fieldPrefix + FIELD_rank_date + _fieldSuffix;
            _FIELD_rank_type_QUOTED = _fieldPrefix + FIELD_rank_type + _fieldSuffix;
            _FIELD_opt_type_QUOTED = _fieldPrefix + FIELD_opt_type + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_opt_count_QUOTED = _fieldPrefix + FIELD_opt_count + _fieldSuffix;
        }

    }

}
