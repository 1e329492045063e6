/*
 * Wraps the dms_unionArea table name and its fifteen column names in delimiter characters chosen
 * by the caller, and exposes each wrapped string through a read-only property. The raw names are
 * fixed private strings, and the four delimiters arrive through the constructor. The constructor
 * builds every quoted string once, and nothing later can reassign one. Table and column names use
 * separate delimiter pairs, so a caller can quote them differently.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_unionArea
    {
        #region 字段成员变量
        /// <summary>
        /// These record the constructor arguments; the cached quoted strings are computed from them
        /// once and are not rebuilt if the fields are read later.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// Each cached value is its raw name with one delimiter added at each end, so it is always
        /// exactly two characters longer than the raw name.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_sync_areaId_QUOTED;
        private string _FIELD_sync_id_QUOTED;
        private string _FIELD_folderId_QUOTED;
        private string _FIELD_server_folderId_QUOTED;
        private string _FIELD_update_strategy_QUOTED;
        private string _FIELD_delete_strategy_QUOTED;
        /// <summary>
        /// The quoted leval column is built from the raw text "leval" exactly as spelled.
        /// </summary>
        private string _FIELD_leval_QUOTED;
        private string _FIELD_state_QUOTED;
        private string _FIELD_move_QUOTED;
        private string _FIELD_fileId_QUOTED;
        private string _FIELD_folder_parentFolderId_QUOTED;
        private string _FIELD_sync_parentAreaId_QUOTED;
        private string _FIELD_isHasChild_QUOTED;
        private string _FIELD_isAbandon_QUOTED;
        private string _FIELD_ancestorAreaId_QUOTED;
        #endregion

        #region 字段属性
        /// <summary>
        /// The table name keeps its capital A, dms_unionArea, because no case change is applied
        /// when it is wrapped.
        /// </summary>
        private string TABLE_NAME { get { return "dms_unionArea"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_sync_areaId_QUOTED { get { return _FIELD_sync_areaId_QUOTED; } }
        public string FIELD_sync_id_QUOTED { get { return _FIELD_sync_id_QUOTED; } }
        public string FIELD_folderId_QUOTED { get { return _FIELD_folderId_QUOTED; } }
        public string FIELD_server_folderId_QUOTED { get { return _FIELD_server_folderId_QUOTED; } }
        public string FIELD_update_strategy_QUOTED { get { return _FIELD_update_strategy_QUOTED; } }
        public string FIELD_delete_strategy_QUOTED { get { return _FIELD_delete_strategy_QUOTED; } }
        public string FIELD_leval_QUOTED { get { return _FIELD_leval_QUOTED; } }
        public string FIELD_state_QUOTED { get { return _FIELD_state_QUOTED; } }
        public string FIELD_move_QUOTED { get { return _FIELD_move_QUOTED; } }
        public string FIELD_fileId_QUOTED { get { return _FIELD_fileId_QUOTED; } }
        public string FIELD_folder_parentFolderId_QUOTED { get { return _FIELD_folder_parentFolderId_QUOTED; } }
        public string FIELD_sync_parentAreaId_QUOTED { get { return _FIELD_sync_parentAreaId_QUOTED; } }
        public string FIELD_isHasChild_QUOTED { get { return _FIELD_isHasChild_QUOTED; } }
        public string FIELD_isAbandon_QUOTED { get { return _FIELD_isAbandon_QUOTED; } }
        public string FIELD_ancestorAreaId_QUOTED { get { return _FIELD_ancestorAreaId_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// Instance field initializers run before the constructor body; without that order these
        /// would still be null there, and concatenation would treat null as empty, leaving just the
        /// two delimiters, e.g. "``".
        /// </summary>
        private string FIELD_sync_areaId = "sync_areaId";
        private string FIELD_sync_id = "sync_id";
        private string FIELD_folderId = "folderId";
        private string FIELD_server_folderId = "server_folderId";
        private string FIELD_update_strategy = "update_strategy";
        private string FIELD_delete_strategy = "delete_strategy";
        /// <summary>
        /// This spelling is the column text itself, and the matching property returns it wrapped,
        /// e.g. "`leval`".
        /// </summary>
        private string FIELD_leval = "leval";
        private string FIELD_state = "state";
        private string FIELD_move = "move";
        private string FIELD_fileId = "fileId";
        /// <summary>
        /// Column names here mix underscored forms such as folder_parentFolderId with plain camel
        /// case such as folderId and fileId, and each is wrapped exactly as written.
        /// </summary>
        private string FIELD_folder_parentFolderId = "folder_parentFolderId";
        private string FIELD_sync_parentAreaId = "sync_parentAreaId";
        private string FIELD_isHasChild = "isHasChild";
        private string FIELD_isAbandon = "isAbandon";
        private string FIELD_ancestorAreaId = "ancestorAreaId";
        #endregion

        /// <summary>
        /// With '[' and ']' as the table pair and '`' as both field delimiters, TABLE_NAME_QUOTED
        /// becomes "[dms_unionArea]" and FIELD_sync_parentAreaId_QUOTED becomes
        /// "`sync_parentAreaId`".
        /// </summary>
        public TABLE_dms_unionArea(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The middle operand is a string, so each + here concatenates text; two chars added
            // without it would produce an int.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_sync_areaId_QUOTED = _fieldPrefix + FIELD_sync_areaId + _fieldSuffix;
            _FIELD_sync_id_QUOTED = _fieldPrefix + FIELD_sync_id + _fieldSuffix;
            _FIELD_folderId_QUOTED = _fieldPrefix + FIELD_folderId + _fieldSuffix;
            _FIELD_server_folderId_QUOTED = _fieldPrefix + FIELD_server_folderId + _fieldSuffix;
            _FIELD_update_strategy_QUOTED = _fieldPrefix + FIELD_update_strategy + _fieldSuffix;
            _FIELD_delete_strategy_QUOTED = _fieldPrefix + FIELD_delete_strategy + _fieldSuffix;
            _FIELD_leval_QUOTED = _fieldPrefix + FIELD_leval + _fieldSuffix;
            _FIELD_state_QUOTED = _fieldPrefix + FIELD_state + _fieldSuffix;
            _FIELD_move_QUOTED = _fieldPrefix + FIELD_move + _fieldSuffix;
            _FIELD_fileId_QUOTED = _fieldPrefix + FIELD_fileId + _fieldSuffix;
            _FIELD_folder_parentFolderId_QUOTED = _fieldPrefix + FIELD_folder_parentFolderId + _fieldSuffix;
            _FIELD_sync_parentAreaId_QUOTED = _fieldPrefix + FIELD_sync_parentAreaId + _fieldSuffix;
            _FIELD_isHasChild_QUOTED = _fieldPrefix + FIELD_isHasChild + _fieldSuffix;
            _FIELD_isAbandon_QUOTED = _fieldPrefix + FIELD_isAbandon + _fieldSuffix;
            // This is the last of the fifteen column strings; a new column needs a raw-name field,
            // a cache field, a property and a line here, or its property would return null.
            _FIELD_ancestorAreaId_QUOTED = _fieldPrefix + FIELD_ancestorAreaId + _fieldSuffix;
        }
    }
}
