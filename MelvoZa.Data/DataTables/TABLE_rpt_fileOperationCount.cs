/*
 * Builds the quoted SQL identifiers for the rpt_fileOperationCount table and its ten columns: a
 * file key, eight count columns and an operation time. The constructor wraps the table name with
 * the table quote pair and each raw column name with the column quote pair, then stores the
 * results. The public getters return those strings unchanged, so one instance serves a single
 * quoting style.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_rpt_fileOperationCount
    {
        /// <summary>
        /// The explicit private modifier makes no difference, since class fields default to
        /// private. These characters are read only by the constructor.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// The mixed-case table name is passed through as written, so the quoted form depends on
        /// the database keeping the same case.
        /// </summary>
        string TABLE_NAME { get { return "rpt_fileOperationCount"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        string _TABLE_NAME_QUOTED;
        /// <summary>
        /// The getters only read fields set in the constructor and never rebuild them from the
        /// quote characters.
        /// </summary>
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        public string FIELD_rpt_updateCount_QUOTED { get { return _FIELD_rpt_updateCount_QUOTED; } }
        public string FIELD_rpt_previewCount_QUOTED { get { return _FIELD_rpt_previewCount_QUOTED; } }
        public string FIELD_rpt_downloadCount_QUOTED { get { return _FIELD_rpt_downloadCount_QUOTED; } }
        public string FIELD_rpt_collectCount_QUOTED { get { return _FIELD_rpt_collectCount_QUOTED; } }
        public string FIELD_rpt_shareCount_QUOTED { get { return _FIELD_rpt_shareCount_QUOTED; } }
        public string FIELD_rpt_outputCount_QUOTED { get { return _FIELD_rpt_outputCount_QUOTED; } }
        public string FIELD_rpt_commentCount_QUOTED { get { return _FIELD_rpt_commentCount_QUOTED; } }
        public string FIELD_rpt_tagCount_QUOTED { get { return _FIELD_rpt_tagCount_QUOTED; } }
        /// <summary>
        /// This column is the only one with an upper-case letter right after its prefix. Quoting
        /// keeps it as "rpt_OperationTime", which matters wherever delimited identifiers are
        /// case-sensitive.
        /// </summary>
        public string FIELD_rpt_OperationTime_QUOTED { get { return _FIELD_rpt_OperationTime_QUOTED; } }


        string _FIELD_file_id_QUOTED;
        string _FIELD_rpt_updateCount_QUOTED;
        string _FIELD_rpt_previewCount_QUOTED;
        string _FIELD_rpt_downloadCount_QUOTED;
        string _FIELD_rpt_collectCount_QUOTED;
        string _FIELD_rpt_shareCount_QUOTED;
        string _FIELD_rpt_outputCount_QUOTED;
        string _FIELD_rpt_commentCount_QUOTED;
        string _FIELD_rpt_tagCount_QUOTED;
        string _FIELD_rpt_OperationTime_QUOTED;
        /// <summary>
        /// Field initializers run before the constructor body, so these names are set when the
        /// quoted forms are built.
        /// </summary>
        string FIELD_file_id = "file_id";
        string FIELD_rpt_updateCount = "rpt_updateCount";
        string FIELD_rpt_previewCount = "rpt_previewCount";
        string FIELD_rpt_downloadCount = "rpt_downloadCount";
        string FIELD_rpt_collectCount = "rpt_collectCount";
        string FIELD_rpt_shareCount = "rpt_shareCount";
        string FIELD_rpt_outputCount = "rpt_outputCount";
        string FIELD_rpt_commentCount = "rpt_commentCount";
        string FIELD_rpt_tagCount = "rpt_tagCount";
        string FIELD_rpt_OperationTime = "rpt_OperationTime";


        /// <summary>
        /// With '`' for both column characters, "rpt_downloadCount" becomes "`rpt_downloadCount`",
        /// and every column follows the same pattern.
        /// </summary>
        public TABLE_rpt_fileOperationCount(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // (char + string) + char concatenates as text, so each quote character sits on its
            // side of the name.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_rpt_updateCount_QUOTED = _fieldPrefix + FIELD_rpt_updateCount + _fieldSuffix;
            _FIELD_rpt_previewCount_QUOTED = _fieldPrefix + FIELD_rpt_previewCount + _fieldSuffix;
            _FIELD_rpt_downloadCount_QUOTED = _fieldPrefix + FIELD_rpt_downloadCount + _fieldSuffix;
            _FIELD_rpt_collectCount_QUOTED = _fieldPrefix + FIELD_rpt_collectCount + _fieldSuffix;
            _FIELD_rpt_shareCount_QUOTED = _fieldPrefix + FIELD_rpt_shareCount + _fieldSuffix;
            _FIELD_rpt_outputCount_QUOTED = _fieldPrefix + FIELD_rpt_outputCount + _fieldSuffix;
            _FIELD_rpt_commentCount_QUOTED = _fieldPrefix + FIELD_rpt_commentCount + _fieldSuffix;
            _FIELD_rpt_tagCount_QUOTED = _fieldPrefix + FIELD_rpt_tagCount + _fieldSuffix;
            // A column whose assignment is left out here has a getter that returns null.
            _FIELD_rpt_OperationTime_QUOTED = _fieldPrefix + FIELD_rpt_OperationTime + _fieldSuffix;
        }

    }

}
