/*
 * Gives SQL-ready names for the dms_folder table and its 35 columns. The caller picks one
 * delimiter pair for the table and one for columns. The constructor wraps every raw name once and
 * stores the result, and each read-only property returns that stored string on every call. Nothing
 * rewrites these fields after construction, so an instance keeps the delimiters it was built with,
 * and another quoting style needs a new instance. The raw names stay private, so outside code
 * reaches only the wrapped forms.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
	/// (文件柜)数据表 
	/// </summary>
	public class TABLE_dms_folder
	{
        /// <summary>
        /// Delimiters as given to the constructor. The table pair and the field pair are kept
        /// apart, so the table can be wrapped in '[' and ']' while columns use '`' on both sides.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        /// <summary>
        /// Wrapped table name, set once in the constructor and handed out unchanged by
        /// TABLE_NAME_QUOTED.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// One cache per column, each filled by exactly one constructor line; a cache declared
        /// without its line would leave its property returning null, since a string field defaults
        /// to null.
        /// </summary>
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
        private string _FIELD_folder_ExtensionVerifyType_QUOTED;
        private string _FIELD_folder_childFoldersCount_QUOTED;
        private string _FIELD_folder_childFilesCount_QUOTED;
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
        private string _FIELD_folder_type_QUOTED;
        private string _FIELD_folder_offlinePermission_QUOTED;
        /// <summary>
        /// Raw table name. Instance field initializers run before the constructor body, so this and
        /// every raw column string below are already set when the constructor concatenates them.
        /// </summary>
        private string TABLE_NAME = "dms_folder";  
        /// <summary>
		/// TABLE_NAME
		/// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// The same raw string folder_id appears in dms_folderAssociationRule and dms_folderCfg, so
        /// with equal field delimiters all three classes produce an identical quoted name; the
        /// string has no table qualifier, so a query joining these tables must add one itself.
        /// </summary>
        private string FIELD_folder_id = "folder_id";       
        /// <summary>
		/// folder_id
		/// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// Names without the folder_ prefix, such as this one, area_id and securityLevel_id, are
        /// wrapped exactly as written; the constructor adds delimiters and nothing else.
        /// </summary>
        private string FIELD_instance_id = "instance_id";       
        /// <summary>
		/// instance_id
		/// </summary>
        public string FIELD_instance_id_QUOTED { get { return this._FIELD_instance_id_QUOTED; } }
        private string FIELD_area_id = "area_id";       
        /// <summary>
		/// area_id
		/// </summary>
        public string FIELD_area_id_QUOTED { get { return this._FIELD_area_id_QUOTED; } }
        /// <summary>
        /// Like every member here, this holds a column name, not a value; the class keeps no row
        /// data, so one instance can serve any number of queries.
        /// </summary>
        private string FIELD_folder_parentFolderId = "folder_parentFolderId";       
        /// <summary>
		/// folder_parentFolderId
		/// </summary>
        public string FIELD_folder_parentFolderId_QUOTED { get { return this._FIELD_folder_parentFolderId_QUOTED; } }
        private string FIELD_folder_curVerId = "folder_curVerId";       
        /// <summary>
		/// folder_curVerId
		/// </summary>
        public string FIELD_folder_curVerId_QUOTED { get { return this._FIELD_folder_curVerId_QUOTED; } }
        private string FIELD_folder_newestVerId = "folder_newestVerId";       
        /// <summary>
		/// folder_newestVerId
		/// </summary>
        public string FIELD_folder_newestVerId_QUOTED { get { return this._FIELD_folder_newestVerId_QUOTED; } }
        private string FIELD_folder_guid = "folder_guid";       
        /// <summary>
		/// folder_guid
		/// </summary>
        public string FIELD_folder_guid_QUOTED { get { return this._FIELD_folder_guid_QUOTED; } }
        private string FIELD_folder_code = "folder_code";       
        /// <summary>
		/// folder_code
		/// </summary>
        public string FIELD_folder_code_QUOTED { get { return this._FIELD_folder_code_QUOTED; } }
        private string FIELD_folder_sortOrder = "folder_sortOrder";       
        /// <summary>
		/// folder_sortOrder
		/// </summary>
        public string FIELD_folder_sortOrder_QUOTED { get { return this._FIELD_folder_sortOrder_QUOTED; } }
        private string FIELD_folder_name = "folder_name";       
        /// <summary>
		/// folder_name
		/// </summary>
        public string FIELD_folder_name_QUOTED { get { return this._FIELD_folder_name_QUOTED; } }
        private string FIELD_folder_path = "folder_path";       
        /// <summary>
		/// folder_path
		/// </summary>
        public string FIELD_folder_path_QUOTED { get { return this._FIELD_folder_path_QUOTED; } }
        private string FIELD_folder_size = "folder_size";       
        /// <summary>
		/// folder_size
		/// </summary>
        public string FIELD_folder_size_QUOTED { get { return this._FIELD_folder_size_QUOTED; } }
        private string FIELD_folder_maxFolderSize = "folder_maxFolderSize";       
        /// <summary>
		/// folder_maxFolderSize
		/// </summary>
        public string FIELD_folder_maxFolderSize_QUOTED { get { return this._FIELD_folder_maxFolderSize_QUOTED; } }
        private string FIELD_folder_alertSize = "folder_alertSize";       
        /// <summary>
		/// folder_alertSize
		/// </summary>
        public string FIELD_folder_alertSize_QUOTED { get { return this._FIELD_folder_alertSize_QUOTED; } }
        private string FIELD_folder_maxFileSize = "folder_maxFileSize";       
        /// <summary>
		/// folder_maxFileSize
		/// </summary>
        public string FIELD_folder_maxFileSize_QUOTED { get { return this._FIELD_folder_maxFileSize_QUOTED; } }
        /// <summary>
        /// At 30 characters, folder_forbiddenFileExtensions becomes 32 once wrapped, as every
        /// delimited name is exactly two characters longer than its raw form.
        /// </summary>
        private string FIELD_folder_forbiddenFileExtensions = "folder_forbiddenFileExtensions";       
        /// <summary>
		/// folder_forbiddenFileExtensions
		/// </summary>
        public string FIELD_folder_forbiddenFileExtensions_QUOTED { get { return this._FIELD_folder_forbiddenFileExtensions_QUOTED; } }
        /// <summary>
        /// The capital E is copied into the quoted string as is; no code in this class changes
        /// letter case.
        /// </summary>
        private string FIELD_folder_ExtensionVerifyType = "folder_ExtensionVerifyType";       
        /// <summary>
		/// folder_ExtensionVerifyType
		/// </summary>
        public string FIELD_folder_ExtensionVerifyType_QUOTED { get { return this._FIELD_folder_ExtensionVerifyType_QUOTED; } }
        private string FIELD_folder_childFoldersCount = "folder_childFoldersCount";       
        /// <summary>
		/// folder_childFoldersCount
		/// </summary>
        public string FIELD_folder_childFoldersCount_QUOTED { get { return this._FIELD_folder_childFoldersCount_QUOTED; } }
        private string FIELD_folder_childFilesCount = "folder_childFilesCount";       
        /// <summary>
		/// folder_childFilesCount
		/// </summary>
        public string FIELD_folder_childFilesCount_QUOTED { get { return this._FIELD_folder_childFilesCount_QUOTED; } }
        private string FIELD_securityLevel_id = "securityLevel_id";       
        /// <summary>
		/// securityLevel_id
		/// </summary>
        public string FIELD_securityLevel_id_QUOTED { get { return this._FIELD_securityLevel_id_QUOTED; } }
        private string FIELD_folder_lockCount = "folder_lockCount";       
        /// <summary>
		/// folder_lockCount
		/// </summary>
        public string FIELD_folder_lockCount_QUOTED { get { return this._FIELD_folder_lockCount_QUOTED; } }
        private string FIELD_folder_permStrategy = "folder_permStrategy";       
        /// <summary>
		/// folder_permStrategy
		/// </summary>
        public string FIELD_folder_permStrategy_QUOTED { get { return this._FIELD_folder_permStrategy_QUOTED; } }
        private string FIELD_folder_verStrategy = "folder_verStrategy";       
        /// <summary>
		/// folder_verStrategy
		/// </summary>
        public string FIELD_folder_verStrategy_QUOTED { get { return this._FIELD_folder_verStrategy_QUOTED; } }
        private string FIELD_folder_defaultViewId = "folder_defaultViewId";       
        /// <summary>
		/// folder_defaultViewId
		/// </summary>
        public string FIELD_folder_defaultViewId_QUOTED { get { return this._FIELD_folder_defaultViewId_QUOTED; } }
        private string FIELD_folder_state = "folder_state";       
        /// <summary>
		/// folder_state
		/// </summary>
        public string FIELD_folder_state_QUOTED { get { return this._FIELD_folder_state_QUOTED; } }
        private string FIELD_folder_ownerId = "folder_ownerId";       
        /// <summary>
		/// folder_ownerId
		/// </summary>
        public string FIELD_folder_ownerId_QUOTED { get { return this._FIELD_folder_ownerId_QUOTED; } }
        private string FIELD_folder_createType = "folder_createType";       
        /// <summary>
		/// folder_createType
		/// </summary>
        public string FIELD_folder_createType_QUOTED { get { return this._FIELD_folder_createType_QUOTED; } }
        private string FIELD_folder_createTime = "folder_createTime";       
        /// <summary>
		/// folder_createTime
		/// </summary>
        public string FIELD_folder_createTime_QUOTED { get { return this._FIELD_folder_createTime_QUOTED; } }
        private string FIELD_folder_createOperator = "folder_createOperator";       
        /// <summary>
		/// folder_createOperator
		/// </summary>
        public string FIELD_folder_createOperator_QUOTED { get { return this._FIELD_folder_createOperator_QUOTED; } }
        private string FIELD_folder_modifyTime = "folder_modifyTime";       
        /// <summary>
		/// folder_modifyTime
		/// </summary>
        public string FIELD_folder_modifyTime_QUOTED { get { return this._FIELD_folder_modifyTime_QUOTED; } }
        private string FIELD_folder_modifyOperator = "folder_modifyOperator";       
        /// <summary>
		/// folder_modifyOperator
		/// </summary>
        public string FIELD_folder_modifyOperator_QUOTED { get { return this._FIELD_folder_modifyOperator_QUOTED; } }
        private string FIELD_folder_archiveTime = "folder_archiveTime";       
        /// <summary>
		/// folder_archiveTime
		/// </summary>
        public string FIELD_folder_archiveTime_QUOTED { get { return this._FIELD_folder_archiveTime_QUOTED; } }
        private string FIELD_folder_archiveOperator = "folder_archiveOperator";       
        /// <summary>
		/// folder_archiveOperator
		/// </summary>
        public string FIELD_folder_archiveOperator_QUOTED { get { return this._FIELD_folder_archiveOperator_QUOTED; } }
        private string FIELD_folder_type = "folder_type";       
        /// <summary>
		/// folder_type
		/// </summary>
        public string FIELD_folder_type_QUOTED { get { return this._FIELD_folder_type_QUOTED; } }
        private string FIELD_folder_offlinePermission = "folder_offlinePermission";       
        /// <summary>
		/// folder_offlinePermission
		/// </summary>
        public string FIELD_folder_offlinePermission_QUOTED { get { return this._FIELD_folder_offlinePermission_QUOTED; } }

        /// <summary>
        /// Takes each delimiter as a single char, so each side of every name always gets exactly
        /// one character; an empty delimiter can't be expressed, and the same char may be passed
        /// for both sides.
        /// </summary>
        public TABLE_dms_folder(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            // The delimiters are stored first because the concatenations below read them back
            // through these fields.
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;
            // In C#, a char plus a string plus a char is string concatenation: with '[' and ']'
            // this yields [dms_folder], 12 characters built from the 10 of dms_folder.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            // Column lines use the field pair instead of the table pair: with '`' as both field
            // delimiters this yields `folder_id`.
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + FIELD_folder_id + this._fieldSuffix;
            this._FIELD_instance_id_QUOTED = this._fieldPrefix + FIELD_instance_id + this._fieldSuffix;
            this._FIELD_area_id_QUOTED = this._fieldPrefix + FIELD_area_id + this._fieldSuffix;
            this._FIELD_folder_parentFolderId_QUOTED = this._fieldPrefix + FIELD_folder_parentFolderId + this._fieldSuffix;
            this._FIELD_folder_curVerId_QUOTED = this._fieldPrefix + FIELD_folder_curVerId + this._fieldSuffix;
            this._FIELD_folder_newestVerId_QUOTED = this._fieldPrefix + FIELD_folder_newestVerId + this._fieldSuffix;
            this._FIELD_folder_guid_QUOTED = this._fieldPrefix + FIELD_folder_guid + this._fieldSuffix;
            this._FIELD_folder_code_QUOTED = this._fieldPrefix + FIELD_folder_code + this._fieldSuffix;
            this._FIELD_folder_sortOrder_QUOTED = this._fieldPrefix + FIELD_folder_sortOrder + this._fieldSuffix;
            this._FIELD_folder_name_QUOTED = this._fieldPrefix + FIELD_folder_name + this._fieldSuffix;
            this._FIELD_folder_path_QUOTED = this._fieldPrefix + FIELD_folder_path + this._fieldSuffix;
            this._FIELD_folder_size_QUOTED = this._fieldPrefix + FIELD_folder_size + this._fieldSuffix;
            this._FIELD_folder_maxFolderSize_QUOTED = this._fieldPrefix + FIELD_folder_maxFolderSize + this._fieldSuffix;
            this._FIELD_folder_alertSize_QUOTED = this._fieldPrefix + FIELD_folder_alertSize + this._fieldSuffix;
            this._FIELD_folder_maxFileSize_QUOTED = this._fieldPrefix + FIELD_folder_maxFileSize + this._fieldSuffix;
            // These two lines assign in the opposite order to their declarations. Each line here
            // reads only raw constants and the stored delimiters, so the order of the 35
            // assignments has no effect on the results.
            this._FIELD_folder_ExtensionVerifyType_QUOTED = this._fieldPrefix + FIELD_folder_ExtensionVerifyType + this._fieldSuffix;
            this._FIELD_folder_forbiddenFileExtensions_QUOTED = this._fieldPrefix + FIELD_folder_forbiddenFileExtensions + this._fieldSuffix;
            this._FIELD_folder_childFoldersCount_QUOTED = this._fieldPrefix + FIELD_folder_childFoldersCount + this._fieldSuffix;
            this._FIELD_folder_childFilesCount_QUOTED = this._fieldPrefix + FIELD_folder_childFilesCount + this._fieldSuffix;
            // securityLevel_id follows the same rule: with '[' and ']' it becomes
            // [securityLevel_id].
            this._FIELD_securityLevel_id_QUOTED = this._fieldPrefix + FIELD_securityLevel_id + this._fieldSuffix;
            this._FIELD_folder_lockCount_QUOTED = this._fieldPrefix + FIELD_folder_lockCount + this._fieldSuffix;
            this._FIELD_folder_permStrategy_QUOTED = this._fieldPrefix + FIELD_folder_permStrategy + this._fieldSuffix;
            this._FIELD_folder_verStrategy_QUOTED = this._fieldPrefix + FIELD_folder_verStrategy + this._fieldSuffix;
            this._FIELD_folder_defaultViewId_QUOTED = this._fieldPrefix + FIELD_folder_defaultViewId + this._fieldSuffix;
            this._FIELD_folder_state_QUOTED = this._fieldPrefix + FIELD_folder_state + this._fieldSuffix;
            this._FIELD_folder_ownerId_QUOTED = this._fieldPrefix + FIELD_folder_ownerId + this._fieldSuffix;
            this._FIELD_folder_createType_QUOTED = this._fieldPrefix + FIELD_folder_createType + this._fieldSuffix;
            this._FIELD_folder_createTime_QUOTED = this._fieldPrefix + FIELD_folder_createTime + this._fieldSuffix;
            this._FIELD_folder_createOperator_QUOTED = this._fieldPrefix + FIELD_folder_createOperator + this._fieldSuffix;
            this._FIELD_folder_modifyTime_QUOTED = this._fieldPrefix + FIELD_folder_modifyTime + this._fieldSuffix;
            this._FIELD_folder_modifyOperator_QUOTED = this._fieldPrefix + FIELD_folder_modifyOperator + this._fieldSuffix;
            this._FIELD_folder_archiveTime_QUOTED = this._fieldPrefix + FIELD_folder_archiveTime + this._fieldSuffix;
            this._FIELD_folder_archiveOperator_QUOTED = this._fieldPrefix + FIELD_folder_archiveOperator + this._fieldSuffix;
            this._FIELD_folder_type_QUOTED = this._fieldPrefix + FIELD_folder_type + this._fieldSuffix;
            // Last of the 35 column assignments; a new column needs a raw name, a cache field, a
            // property and a line here before its property returns a wrapped name.
            this._FIELD_folder_offlinePermission_QUOTED = this._fieldPrefix + FIELD_folder_offlinePermission + this._fieldSuffix;
        }
	}
}
