/*
 * Wraps the table name dms_secPerm and its eight column names in delimiter characters given to the
 * constructor, producing ready-to-use identifiers for SQL text. The constructor stores the table
 * and field pairs, then builds all nine wrapped strings from the plain names declared below it.
 * The getters only return those results. Nothing rewrites them after construction, so an instance
 * stands for one quoting style.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_secPerm
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_secPerm";

        public TABLE_dms_secPerm(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: field pair '"' and '"' turns perm_permFileAttachs into
            // "perm_permFileAttachs", keeping the mixed case inside the quotes.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_cate_id_QUOTED = _fieldPrefix + FIELD_cate_id + _fieldSuffix;
            _FIELD_perm_level_QUOTED = _fieldPrefix + FIELD_perm_level + _fieldSuffix;
            _FIELD_perm_folder_QUOTED = _fieldPrefix + FIELD_perm_folder + _fieldSuffix;
            // perm_folder and perm_folders differ by one letter and give two separate wrapped
            // strings.
            _FIELD_perm_folders_QUOTED = _fieldPrefix + FIELD_perm_folders + _fieldSuffix;
            _FIELD_perm_files_QUOTED = _fieldPrefix + FIELD_perm_files + _fieldSuffix;
            _FIELD_perm_permFileVers_QUOTED = _fieldPrefix + FIELD_perm_permFileVers + _fieldSuffix;
            // perm_cateId is a separate column from the cate_id built above it. Mixing up their
            // properties would target a different column.
            _FIELD_perm_cateId_QUOTED = _fieldPrefix + FIELD_perm_cateId + _fieldSuffix;
            _FIELD_perm_permFileAttachs_QUOTED = _fieldPrefix + FIELD_perm_permFileAttachs + _fieldSuffix;
        }

        /// <summary>
        /// Instance field initializers run before the constructor body, so its reads see these
        /// names.
        /// </summary>
        private string FIELD_cate_id = "cate_id";
        private string FIELD_perm_level = "perm_level";
        private string FIELD_perm_folder = "perm_folder";
        private string FIELD_perm_folders = "perm_folders";
        private string FIELD_perm_files = "perm_files";
        private string FIELD_perm_permFileVers = "perm_permFileVers";
        private string FIELD_perm_cateId = "perm_cateId";
        private string FIELD_perm_permFileAttachs = "perm_permFileAttachs";

        /// <summary>
        /// Set only in the constructor and exposed through getters with no setters.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_cate_id_QUOTED;
        public string FIELD_cate_id_QUOTED { get { return _FIELD_cate_id_QUOTED; } }
        private string _FIELD_perm_level_QUOTED;
        public string FIELD_perm_level_QUOTED { get { return _FIELD_perm_level_QUOTED; } }
        private string _FIELD_perm_folder_QUOTED;
        public string FIELD_perm_folder_QUOTED { get { return _FIELD_perm_folder_QUOTED; } }
        private string _FIELD_perm_folders_QUOTED;
        public string FIELD_perm_folders_QUOTED { get { return _FIELD_perm_folders_QUOTED; } }
        private string _FIELD_perm_files_QUOTED;
        public string FIELD_perm_files_QUOTED { get { return _FIELD_perm_files_QUOTED; } }
        private string _FIELD_perm_permFileVers_QUOTED;
        public string FIELD_perm_permFileVers_QUOTED { get { return _FIELD_perm_permFileVers_QUOTED; } }
        private string _FIELD_perm_cateId_QUOTED;
        public string FIELD_perm_cateId_QUOTED { get { return _FIELD_perm_cateId_QUOTED; } }
        private string _FIELD_perm_permFileAttachs_QUOTED;
        public string FIELD_perm_permFileAttachs_QUOTED { get { return _FIELD_perm_permFileAttachs_QUOTED; } }
    }
}
