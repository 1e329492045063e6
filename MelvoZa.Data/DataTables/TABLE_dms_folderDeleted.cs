/*
 * Builds delimited identifiers for the dms_folderDeleted table and its forty column names when an
 * instance is constructed. The caller supplies one char pair for the table and a second pair for
 * the columns. The constructor stores the four chars, concatenates each plain name between the
 * matching pair and caches the result in a backing field. The get-only *_QUOTED properties return
 * those cached strings unchanged, so the delimiters can't change after construction and every
 * property reads the same value on every call.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// dms_folderDeleted 文件夹已删除
    /// </summary>
    public class TABLE_dms_folderDeleted
    {
        /// <summary>
        /// Table and column delimiters are kept apart so a caller can, for example, bracket the
        /// table name while quoting the columns with another char. Both pairs are fixed once the
        /// constructor returns.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// There are forty-one cached strings here: one for the table and one for each of the forty
        /// columns. Each is written once by the constructor and read by the matching public
        /// property.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_area_id_QUOTED;
        private string _FIELD_folder_parentFolderId_QUOTED;
        private string _FIELD_folder_curVerId_QUOTED;
        private string _FIELD_folder_newestVerId_QUOTED;
        private string _FIELD_folder_guid_QUOTED;
        private string _FIELD_folder_code_QUOTED;
        private string _FIELD_folder_sortOrder_QUOTED;
        private string _FIELD_folder_name_QUOTED;
        private string _FIELD_folder_path_QUOTED;
        private string _FIELD_folder_size_QUOTED;
        private string _FIELD_folder_maxFolderSize_QUOTED;
        private string _FIELD_folder_alertSize_QUOTED;
        private string _FIELD_folder_maxFileSize_QUOTED;
        private string _FIELD_folder_forbiddenFileExtensions_QUOTED;
        private string _FIELD_folder_childFoldersCount_QUOTED;
        private string _FIELD_folder_childFilesCount_QUOTED;
        /// <summary>
        /// The cached value for securityLevel_id has no folder_ in front, because the cached form
        /// copies the name string exactly and adds nothing beyond the two delimiters.
        /// </summary>
        private string _FIELD_securityLevel_id_QUOTED;
        private string _FIELD_folder_lockCount_QUOTED;
        private string _FIELD_folder_permStrategy_QUOTED;
        private string _FIELD_folder_verStrategy_QUOTED;
        private string _FIELD_folder_defaultViewId_QUOTED;
        private string _FIELD_folder_state_QUOTED;
        private string _FIELD_folder_ownerId_QUOTED;
        private string _FIELD_folder_createType_QUOTED;
        private string _FIELD_folder_createTime_QUOTED;
        private string _FIELD_folder_createOperator_QUOTED;
        private string _FIELD_folder_modifyTime_QUOTED;
        private string _FIELD_folder_modifyOperator_QUOTED;
        private string _FIELD_folder_archiveTime_QUOTED;
        private string _FIELD_folder_archiveOperator_QUOTED;
        /// <summary>
        /// The cached delete, purge, create, modify and archive time/operator names are built
        /// separately, one assignment each. Renaming one of them leaves its neighbours untouched.
        /// </summary>
        private string _FIELD_folder_deleteTime_QUOTED;
        private string _FIELD_folder_deleteOperator_QUOTED;
        private string _FIELD_folder_isCascadeDelete_QUOTED;
        private string _FIELD_folder_type_QUOTED;
        private string _FIELD_folder_purge_QUOTED;
        private string _FIELD_folder_purgeTime_QUOTED;
        private string _FIELD_folder_purgeOperator_QUOTED;
        private string _FIELD_folder_offlinePermission_QUOTED;

        /// <summary>
        /// The constructor reads this literal when it builds the quoted table name. The property
        /// holds no state and returns the same literal on every call, while the delimited copy is
        /// cached.
        /// </summary>
        private string TABLE_NAME { get { return "dms_folderDeleted"; } }
        /// <summary>
        /// dms_folderDeleted
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// folder_id
        /// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// instance_id
        /// </summary>
        public string FIELD_instance_id_QUOTED { get { return this._FIELD_instance_id_QUOTED; } }
        /// <summary>
        /// area_id
        /// </summary>
        public string FIELD_area_id_QUOTED { get { return this._FIELD_area_id_QUOTED; } }
        /// <summary>
        /// folder_parentFolderId
        /// </summary>
        public string FIELD_folder_parentFolderId_QUOTED { get { return this._FIELD_folder_parentFolderId_QUOTED; } }
        /// <summary>
        /// folder_curVerId
        /// </summary>
        public string FIELD_folder_curVerId_QUOTED { get { return this._FIELD_folder_curVerId_QUOTED; } }
        /// <summary>
        /// folder_newestVerId
        /// </summary>
        public string FIELD_folder_newestVerId_QUOTED { get { return this._FIELD_folder_newestVerId_QUOTED; } }
        /// <summary>
        /// folder_guid
        /// </summary>
        public string FIELD_folder_guid_QUOTED { get { return this._FIELD_folder_guid_QUOTED; } }
        /// <summary>
        /// folder_code
        /// </summary>
        public string FIELD_folder_code_QUOTED { get { return this._FIELD_folder_code_QUOTED; } }
        /// <summary>
        /// folder_sortOrder
        /// </summary>
        public string FIELD_folder_sortOrder_QUOTED { get { return this._FIELD_folder_sortOrder_QUOTED; } }
        /// <summary>
        /// folder_name
        /// </summary>
        public string FIELD_folder_name_QUOTED { get { return this._FIELD_folder_name_QUOTED; } }
        /// <summary>
        /// folder_path
        /// </summary>
        public string FIELD_folder_path_QUOTED { get { return this._FIELD_folder_path_QUOTED; } }
        /// <summary>
        /// folder_size
        /// </summary>
        public string FIELD_folder_size_QUOTED { get { return this._FIELD_folder_size_QUOTED; } }
        /// <summary>
        /// folder_maxFolderSize
        /// </summary>
        public string FIELD_folder_maxFolderSize_QUOTED { get { return this._FIELD_folder_maxFolderSize_QUOTED; } }
        /// <summary>
        /// folder_alertSize
        /// </summary>
        public string FIELD_folder_alertSize_QUOTED { get { return this._FIELD_folder_alertSize_QUOTED; } }
        /// <summary>
        /// folder_maxFileSize
        /// </summary>
        public string FIELD_folder_maxFileSize_QUOTED { get { return this._FIELD_folder_maxFileSize_QUOTED; } }
        /// <summary>
        /// folder_forbiddenFileExtensions
        /// </summary>
        public string FIELD_folder_forbiddenFileExtensions_QUOTED { get { return this._FIELD_folder_forbiddenFileExtensions_QUOTED; } }
        /// <summary>
        /// folder_childFoldersCount
        /// </summary>
        public string FIELD_folder_childFoldersCount_QUOTED { get { return this._FIELD_folder_childFoldersCount_QUOTED; } }
        /// <summary>
        /// folder_childFilesCount
        /// </summary>
        public string FIELD_folder_childFilesCount_QUOTED { get { return this._FIELD_folder_childFilesCount_QUOTED; } }
        /// <summary>
        /// securityLevel_id
        /// </summary>
        public string FIELD_securityLevel_id_QUOTED { get { return this._FIELD_securityLevel_id_QUOTED; } }
        /// <summary>
        /// folder_lockCount
        /// </summary>
        public string FIELD_folder_lockCount_QUOTED { get { return this._FIELD_folder_lockCount_QUOTED; } }
        /// <summary>
        /// folder_permStrategy
        /// </summary>
        public string FIELD_folder_permStrategy_QUOTED { get { return this._FIELD_folder_permStrategy_QUOTED; } }
        /// <summary>
        /// folder_verStrategy
        /// </summary>
        public string FIELD_folder_verStrategy_QUOTED { get { return this._FIELD_folder_verStrategy_QUOTED; } }
        /// <summary>
        /// folder_defaultViewId
        /// </summary>
        public string FIELD_folder_defaultViewId_QUOTED { get { return this._FIELD_folder_defaultViewId_QUOTED; } }
        /// <summary>
        /// folder_state
        /// </summary>
        public string FIELD_folder_state_QUOTED { get { return this._FIELD_folder_state_QUOTED; } }
        /// <summary>
        /// folder_ownerId
        /// </summary>
        public string FIELD_folder_ownerId_QUOTED { get { return this._FIELD_folder_ownerId_QUOTED; } }
        /// <summary>
        /// folder_createType
        /// </summary>
        public string FIELD_folder_createType_QUOTED { get { return this._FIELD_folder_createType_QUOTED; } }
        /// <summary>
        /// folder_createTime
        /// </summary>
        public string FIELD_folder_createTime_QUOTED { get { return this._FIELD_folder_createTime_QUOTED; } }
        /// <summary>
        /// folder_createOperator
        /// </summary>
        public string FIELD_folder_createOperator_QUOTED { get { return this._FIELD_folder_createOperator_QUOTED; } }
        /// <summary>
        /// folder_modifyTime
        /// </summary>
        public string FIELD_folder_modifyTime_QUOTED { get { return this._FIELD_folder_modifyTime_QUOTED; } }
        /// <summary>
        /// folder_modifyOperator
        /// </summary>
        public string FIELD_folder_modifyOperator_QUOTED { get { return this._FIELD_folder_modifyOperator_QUOTED; } }
        /// <summary>
        /// folder_archiveTime
        /// </summary>
        public string FIELD_folder_archiveTime_QUOTED { get { return this._FIELD_folder_archiveTime_QUOTED; } }
        /// <summary>
        /// folder_archiveOperator
        /// </summary>
        public string FIELD_folder_archiveOperator_QUOTED { get { return this._FIELD_folder_archiveOperator_QUOTED; } }
        /// <summary>
        /// folder_deleteTime
        /// </summary>
        public string FIELD_folder_deleteTime_QUOTED { get { return this._FIELD_folder_deleteTime_QUOTED; } }
        /// <summary>
        /// folder_deleteOperator
        /// </summary>
        public string FIELD_folder_deleteOperator_QUOTED { get { return this._FIELD_folder_deleteOperator_QUOTED; } }
        /// <summary>
        /// folder_isCascadeDelete
        /// </summary>
        public string FIELD_folder_isCascadeDelete_QUOTED { get { return this._FIELD_folder_isCascadeDelete_QUOTED; } }
        /// <summary>
        /// folder_type
        /// </summary>
        public string FIELD_folder_type_QUOTED { get { return this._FIELD_folder_type_QUOTED; } }
        /// <summary>
        /// folder_purge
        /// </summary>
        public string FIELD_folder_purge_QUOTED { get { return this._FIELD_folder_purge_QUOTED; } }
        /// <summary>
        /// folder_purgeTime
        /// </summary>
        public string FIELD_folder_purgeTime_QUOTED { get { return this._FIELD_folder_purgeTime_QUOTED; } }
        /// <summary>
        /// folder_purgeOperator
        /// </summary>
        public string FIELD_folder_purgeOperator_QUOTED { get { return this._FIELD_folder_purgeOperator_QUOTED; } }
        /// <summary>
        /// folder_offlinePermission
        /// </summary>
        public string FIELD_folder_offlinePermission_QUOTED { get { return this._FIELD_folder_offlinePermission_QUOTED; } }

        /// <summary>
        /// These plain names are the only source of the column text. The constructor reads them
        /// after the field initializers have already run, so they are never null when it
        /// concatenates them.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_area_id = "area_id";
        /// <summary>
        /// Mixed-case names such as folder_parentFolderId pass into the quoted form with their case
        /// untouched. Wrapping a name adds delimiter chars and changes nothing else.
        /// </summary>
        private string FIELD_folder_parentFolderId = "folder_parentFolderId";
        private string FIELD_folder_curVerId = "folder_curVerId";
        private string FIELD_folder_newestVerId = "folder_newestVerId";
        private string FIELD_folder_guid = "folder_guid";
        private string FIELD_folder_code = "folder_code";
        /// <summary>
        /// Every name in this list is made only of letters and underscores. None contains a
        /// delimiter char, so wrapping it needs no escaping step.
        /// </summary>
        private string FIELD_folder_sortOrder = "folder_sortOrder";
        private string FIELD_folder_name = "folder_name";
        private string FIELD_folder_path = "folder_path";
        /// <summary>
        /// For example, "folder_size" has 11 chars and its quoted form has 13. The rule is always
        /// the name length plus the two delimiters.
        /// </summary>
        private string FIELD_folder_size = "folder_size";
        private string FIELD_folder_maxFolderSize = "folder_maxFolderSize";
        private string FIELD_folder_alertSize = "folder_alertSize";
        private string FIELD_folder_maxFileSize = "folder_maxFileSize";
        /// <summary>
        /// This is the longest name in the class. "folder_forbiddenFileExtensions" has 30 chars, so
        /// its quoted form is 32.
        /// </summary>
        private string FIELD_folder_forbiddenFileExtensions = "folder_forbiddenFileExtensions";
        private string FIELD_folder_childFoldersCount = "folder_childFoldersCount";
        private string FIELD_folder_childFilesCount = "folder_childFilesCount";
        private string FIELD_securityLevel_id = "securityLevel_id";
        private string FIELD_folder_lockCount = "folder_lockCount";
        private string FIELD_folder_permStrategy = "folder_permStrategy";
        private string FIELD_folder_verStrategy = "folder_verStrategy";
        private string FIELD_folder_defaultViewId = "folder_defaultViewId";
        private string FIELD_folder_state = "folder_state";
        private string FIELD_folder_ownerId = "folder_ownerId";
        private string FIELD_folder_createType = "folder_createType";
        /// <summary>
        /// From here on the names come in time/operator pairs for create, modify, archive, delete
        /// and purge. Each half of a pair is a separate field with its own quoted copy.
        /// </summary>
        private string FIELD_folder_createTime = "folder_createTime";
        private string FIELD_folder_createOperator = "folder_createOperator";
        private string FIELD_folder_modifyTime = "folder_modifyTime";
        private string FIELD_folder_modifyOperator = "folder_modifyOperator";
        private string FIELD_folder_archiveTime = "folder_archiveTime";
        private string FIELD_folder_archiveOperator = "folder_archiveOperator";
        private string FIELD_folder_deleteTime = "folder_deleteTime";
        private string FIELD_folder_deleteOperator = "folder_deleteOperator";
        private string FIELD_folder_isCascadeDelete = "folder_isCascadeDelete";
        private string FIELD_folder_type = "folder_type";
        /// <summary>
        /// "folder_purge" is a prefix of "folder_purgeTime", but once both are quoted the closing
        /// delimiter follows "purge". With '[' and ']', "[folder_purge]" is therefore not a
        /// substring of "[folder_purgeTime]".
        /// </summary>
        private string FIELD_folder_purge = "folder_purge";
        private string FIELD_folder_purgeTime = "folder_purgeTime";
        private string FIELD_folder_purgeOperator = "folder_purgeOperator";
        private string FIELD_folder_offlinePermission = "folder_offlinePermission";
        /// <summary>
        /// No argument check is needed or done. Chars are value types, and any char is accepted,
        /// including the same char for opening and closing: with '`' twice, folder_id becomes
        /// `folder_id`.
        /// </summary>
        public TABLE_dms_folderDeleted(char tablePrefix, char tableSuffix,
    char fieldPrefix, char fieldSuffix)
        {
            // The delimiters must be stored before any quoted string is built. Until they are
            // assigned, these fields hold the default char '\0', and moving the assignments below
            // would wrap every name in '\0' instead.
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;

            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Keep the order delimiter + name + delimiter. If the two chars were added together
            // first, C# would sum them as numbers: '[' (91) plus ']' (93) gives 184, producing
            // "184dms_folderDeleted" instead of a bracketed name.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            // Each column assignment is independent of the others, so their relative order has no
            // effect. All of them use the field pair, never the table pair.
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
            this._FIELD_instance_id_QUOTED = this._fieldPrefix + this.FIELD_instance_id + this._fieldSuffix;
            this._FIELD_area_id_QUOTED = this._fieldPrefix + this.FIELD_area_id + this._fieldSuffix;
            this._FIELD_folder_parentFolderId_QUOTED = this._fieldPrefix + this.FIELD_folder_parentFolderId + this._fieldSuffix;
            this._FIELD_folder_curVerId_QUOTED = this._fieldPrefix + this.FIELD_folder_curVerId + this._fieldSuffix;
            this._FIELD_folder_newestVerId_QUOTED = this._fieldPrefix + this.FIELD_folder_newestVerId + this._fieldSuffix;
            this._FIELD_folder_guid_QUOTED = this._fieldPrefix + this.FIELD_folder_guid + this._fieldSuffix;
            this._FIELD_folder_code_QUOTED = this._fieldPrefix + this.FIELD_folder_code + this._fieldSuffix;
            this._FIELD_folder_sortOrder_QUOTED = this._fieldPrefix + this.FIELD_folder_sortOrder + this._fieldSuffix;
            this._FIELD_folder_name_QUOTED = this._fieldPrefix + this.FIELD_folder_name + this._fieldSuffix;
            this._FIELD_folder_path_QUOTED = this._fieldPrefix + this.FIELD_folder_path + this._fieldSuffix;
            this._FIELD_folder_size_QUOTED = this._fieldPrefix + this.FIELD_folder_size + this._fieldSuffix;
            this._FIELD_folder_maxFolderSize_QUOTED = this._fieldPrefix + this.FIELD_folder_maxFolderSize + this._fieldSuffix;
            this._FIELD_folder_alertSize_QUOTED = this._fieldPrefix + this.FIELD_folder_alertSize + this._fieldSuffix;
            this._FIELD_folder_maxFileSize_QUOTED = this._fieldPrefix + this.FIELD_folder_maxFileSize + this._fieldSuffix;
            // The result is 32 chars: the 30-char name plus the two field delimiters, for example
            // "[folder_forbiddenFileExtensions]".
            this._FIELD_folder_forbiddenFileExtensions_QUOTED = this._fieldPrefix + this.FIELD_folder_forbiddenFileExtensions + this._fieldSuffix;
            this._FIELD_folder_childFoldersCount_QUOTED = this._fieldPrefix + this.FIELD_folder_childFoldersCount + this._fieldSuffix;
            this._FIELD_folder_childFilesCount_QUOTED = this._fieldPrefix + this.FIELD_folder_childFilesCount + this._fieldSuffix;
            this._FIELD_securityLevel_id_QUOTED = this._fieldPrefix + this.FIELD_securityLevel_id + this._fieldSuffix;
            this._FIELD_folder_lockCount_QUOTED = this._fieldPrefix + this.FIELD_folder_lockCount + this._fieldSuffix;
            this._FIELD_folder_permStrategy_QUOTED = this._fieldPrefix + this.FIELD_folder_permStrategy + this._fieldSuffix;
            this._FIELD_folder_verStrategy_QUOTED = this._fieldPrefix + this.FIELD_folder_verStrategy + this._fieldSuffix;
            this._FIELD_folder_defaultViewId_QUOTED = this._fieldPrefix + this.FIELD_folder_defaultViewId + this._fieldSuffix;
            this._FIELD_folder_state_QUOTED = this._fieldPrefix + this.FIELD_folder_state + this._fieldSuffix;
            this._FIELD_folder_ownerId_QUOTED = this._fieldPrefix + this.FIELD_folder_ownerId + this._fieldSuffix;
            this._FIELD_folder_createType_QUOTED = this._fieldPrefix + this.FIELD_folder_createType + this._fieldSuffix;
            this._FIELD_folder_createTime_QUOTED = this._fieldPrefix + this.FIELD_folder_createTime + this._fieldSuffix;
            this._FIELD_folder_createOperator_QUOTED = this._fieldPrefix + this.FIELD_folder_createOperator + this._fieldSuffix;
            this._FIELD_folder_modifyTime_QUOTED = this._fieldPrefix + this.FIELD_folder_modifyTime + this._fieldSuffix;
            this._FIELD_folder_modifyOperator_QUOTED = this._fieldPrefix + this.FIELD_folder_modifyOperator + this._fieldSuffix;
            this._FIELD_folder_archiveTime_QUOTED = this._fieldPrefix + this.FIELD_folder_archiveTime + this._fieldSuffix;
            this._FIELD_folder_archiveOperator_QUOTED = this._fieldPrefix + this.FIELD_folder_archiveOperator + this._fieldSuffix;
            this._FIELD_folder_deleteTime_QUOTED = this._fieldPrefix + this.FIELD_folder_deleteTime + this._fieldSuffix;
            this._FIELD_folder_deleteOperator_QUOTED = this._fieldPrefix + this.FIELD_folder_deleteOperator + this._fieldSuffix;
            this._FIELD_folder_isCascadeDelete_QUOTED = this._fieldPrefix + this.FIELD_folder_isCascadeDelete + this._fieldSuffix;
            this._FIELD_folder_type_QUOTED = this._fieldPrefix + this.FIELD_folder_type + this._fieldSuffix;
            this._FIELD_folder_purge_QUOTED = this._fieldPrefix + this.FIELD_folder_purge + this._fieldSuffix;
            this._FIELD_folder_purgeTime_QUOTED = this._fieldPrefix + this.FIELD_folder_purgeTime + this._fieldSuffix;
            this._FIELD_folder_purgeOperator_QUOTED = this._fieldPrefix + this.FIELD_folder_purgeOperator + this._fieldSuffix;
            // After this last assignment every backing field holds a non-null delimited string. No
            // property has a setter, so callers see fixed values from here on.
            this._FIELD_folder_offlinePermission_QUOTED = this._fieldPrefix + this.FIELD_folder_offlinePermission + this._fieldSuffix;
        }
    }
}
