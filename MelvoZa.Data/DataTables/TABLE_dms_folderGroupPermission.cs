/*
 * Builds delimited identifiers for the dms_folderGroupPermission table and its twelve column names
 * when an instance is created. The table name is wrapped in one caller-given char pair and each
 * column name in a second pair. The constructor caches every result in a backing field, and each
 * public *_QUOTED property returns its field unchanged. Because the properties have no setters and
 * the constructor is the only writer, the strings are fixed once construction completes.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// dms_folderGroupPermission 文件夹组权限表
    /// </summary>
    public class TABLE_dms_folderGroupPermission
    {
        /// <summary>
        /// These store the delimiters passed in. They must be assigned before the quoted strings
        /// are built; otherwise the default '\0' char would be wrapped around every name.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// There is one cached string per column plus one for the table. A column added without its
        /// constructor assignment leaves its property returning null.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_perm_memberType_QUOTED;
        private string _FIELD_perm_memberId_QUOTED;
        private string _FIELD_perm_permission_QUOTED;
        private string _FIELD_perm_startTime_QUOTED;
        private string _FIELD_perm_expiredTime_QUOTED;
        private string _FIELD_perm_permFolders_QUOTED;
        private string _FIELD_perm_permFiles_QUOTED;
        private string _FIELD_perm_authorId_QUOTED;
        private string _FIELD_perm_permFileVers_QUOTED;
        private string _FIELD_perm_cateId_QUOTED;
        private string _FIELD_perm_permFileAttachs_QUOTED;

        /// <summary>
        /// The constructor reads this fixed literal for the table's quoted form. The property holds
        /// no state and returns the same text on every call.
        /// </summary>
        private string TABLE_NAME { get { return "dms_folderGroupPermission"; } }
        /// <summary>
        /// dms_folderGroupPermission
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// folder_id
        /// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// perm_memberType
        /// </summary>
        public string FIELD_perm_memberType_QUOTED { get { return this._FIELD_perm_memberType_QUOTED; } }
        /// <summary>
        /// perm_memberId
        /// </summary>
        public string FIELD_perm_memberId_QUOTED { get { return this._FIELD_perm_memberId_QUOTED; } }
        /// <summary>
        /// perm_permission
        /// </summary>
        public string FIELD_perm_permission_QUOTED { get { return this._FIELD_perm_permission_QUOTED; } }
        /// <summary>
        /// perm_startTime
        /// </summary>
        public string FIELD_perm_startTime_QUOTED { get { return this._FIELD_perm_startTime_QUOTED; } }
        /// <summary>
        /// perm_expiredTime
        /// </summary>
        public string FIELD_perm_expiredTime_QUOTED { get { return this._FIELD_perm_expiredTime_QUOTED; } }
        /// <summary>
        /// perm_permFolders
        /// </summary>
        public string FIELD_perm_permFolders_QUOTED { get { return this._FIELD_perm_permFolders_QUOTED; } }
        /// <summary>
        /// perm_permFiles
        /// </summary>
        public string FIELD_perm_permFiles_QUOTED { get { return this._FIELD_perm_permFiles_QUOTED; } }
        /// <summary>
        /// perm_authorId
        /// </summary>
        public string FIELD_perm_authorId_QUOTED { get { return this._FIELD_perm_authorId_QUOTED; } }
        /// <summary>
        /// perm_permFileVers
        /// </summary>
        public string FIELD_perm_permFileVers_QUOTED { get { return this._FIELD_perm_permFileVers_QUOTED; } }
        /// <summary>
        /// perm_cateId
        /// </summary>
        public string FIELD_perm_cateId_QUOTED { get { return this._FIELD_perm_cateId_QUOTED; } }
        /// <summary>
        /// perm_permFileAttachs
        /// </summary>
        public string FIELD_perm_permFileAttachs_QUOTED { get { return this._FIELD_perm_permFileAttachs_QUOTED; } }

        /// <summary>
        /// The names are copied verbatim, including their mixed case as in perm_permFileAttachs.
        /// Field initializers have run before the constructor body reads them.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        private string FIELD_perm_memberType = "perm_memberType";
        private string FIELD_perm_memberId = "perm_memberId";
        private string FIELD_perm_permission = "perm_permission";
        private string FIELD_perm_startTime = "perm_startTime";
        private string FIELD_perm_expiredTime = "perm_expiredTime";
        private string FIELD_perm_permFolders = "perm_permFolders";
        private string FIELD_perm_permFiles = "perm_permFiles";
        private string FIELD_perm_authorId = "perm_authorId";
        private string FIELD_perm_permFileVers = "perm_permFileVers";
        private string FIELD_perm_cateId = "perm_cateId";
        private string FIELD_perm_permFileAttachs = "perm_permFileAttachs";
        /// <summary>
        /// Any char is accepted as a delimiter, and the opening and closing chars may be the same.
        /// For example, '"' on both sides turns perm_memberId into the name wrapped in double
        /// quotes.
        /// </summary>
        public TABLE_dms_folderGroupPermission(char tablePrefix, char tableSuffix,
    char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;

            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // The expression adds the delimiter to a string on each side, so every step is string
            // concatenation. Adding the two chars to each other first would give their numeric
            // sum: '[' (91) plus ']' (93) makes 184.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
            this._FIELD_perm_memberType_QUOTED = this._fieldPrefix + this.FIELD_perm_memberType + this._fieldSuffix;
            this._FIELD_perm_memberId_QUOTED = this._fieldPrefix + this.FIELD_perm_memberId + this._fieldSuffix;
            this._FIELD_perm_permission_QUOTED = this._fieldPrefix + this.FIELD_perm_permission + this._fieldSuffix;
            this._FIELD_perm_startTime_QUOTED = this._fieldPrefix + this.FIELD_perm_startTime + this._fieldSuffix;
            this._FIELD_perm_expiredTime_QUOTED = this._fieldPrefix + this.FIELD_perm_expiredTime + this._fieldSuffix;
            this._FIELD_perm_permFolders_QUOTED = this._fieldPrefix + this.FIELD_perm_permFolders + this._fieldSuffix;
            this._FIELD_perm_permFiles_QUOTED = this._fieldPrefix + this.FIELD_perm_permFiles + this._fieldSuffix;
            this._FIELD_perm_authorId_QUOTED = this._fieldPrefix + this.FIELD_perm_authorId + this._fieldSuffix;
            this._FIELD_perm_permFileVers_QUOTED = this._fieldPrefix + this.FIELD_perm_permFileVers + this._fieldSuffix;
            this._FIELD_perm_cateId_QUOTED = this._fieldPrefix + this.FIELD_perm_cateId + this._fieldSuffix;
            // Each quoted column string is two chars longer than its name. For example,
            // "perm_permFileAttachs" has 20 chars and its quoted form has 22.
            this._FIELD_perm_permFileAttachs_QUOTED = this._fieldPrefix + this.FIELD_perm_permFileAttachs + this._fieldSuffix;
        }
    }
}
