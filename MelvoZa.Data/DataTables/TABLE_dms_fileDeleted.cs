/*
 * Supplies SQL-ready identifiers for the dms_fileDeleted table. The constructor takes one quote
 * character for each side of the table name and one for each side of column names. It wraps the
 * table name and all 45 column names once and stores the results. Callers then read the *_QUOTED
 * properties to put identifiers into query text without repeating the quoting. The bare names live
 * in private fields whose initializers run before the constructor body, which is what lets the
 * constructor read them. Nothing changes after construction, so one instance serves as a fixed
 * lookup for one quoting style.
 */
using System;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileDeleted
    {
        /// <summary>
        /// The four quote characters are stored as given. Table names and column names take
        /// separate pairs, so a table could be bracketed while its columns use double quotes. Being
        /// Char, each side is exactly one character, so every quoted name is two characters longer
        /// than its bare name.
        /// </summary>
        private Char _tablePrefix;
        private Char _tableSuffix;
        private Char _fieldPrefix;
        private Char _fieldSuffix;
        /// <summary>
        /// The bare table name is a private getter that returns a literal and is never exposed;
        /// only its wrapped form leaves the class. The literal's mixed case is kept verbatim in the
        /// quoted form, so a database that treats quoted identifiers as case-sensitive will match
        /// only if this spelling equals the schema's.
        /// </summary>
        private string TABLE_NAME { get { return "dms_fileDeleted"; } }
        /// <summary>
        /// Filled once in the constructor and then only read. With '[' and ']' as table quotes it
        /// holds "[dms_fileDeleted]", 17 characters from the 15-character name.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// This is the only way to reach the table name from outside, so any clause that names the
        /// table gets the configured quoting by reading it.
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        /// <summary>
        /// Each column has a private backing string and a read-only public property that returns
        /// it, so callers get the value computed at construction and cannot replace it.
        /// FIELD_x_QUOTED always wraps the literal held in FIELD_x, whose value is x itself. That
        /// includes columns without the file_ lead, such as instance_id and folder_id.
        /// </summary>
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// The cur and last groups mirror each other in five names: VerId, VerNumStr, Size, Code
        /// and Remark. Further down, last also has VerName and VerExtName, which have no cur
        /// counterpart. Each column gets its own quoted property, and nothing in this class links a
        /// cur column to its last partner.
        /// </summary>
        private string _FIELD_file_curVerId_QUOTED;
        public string FIELD_file_curVerId_QUOTED { get { return _FIELD_file_curVerId_QUOTED; } }
        private string _FIELD_file_curVerNumStr_QUOTED;
        public string FIELD_file_curVerNumStr_QUOTED { get { return _FIELD_file_curVerNumStr_QUOTED; } }
        private string _FIELD_file_curSize_QUOTED;
        public string FIELD_file_curSize_QUOTED { get { return _FIELD_file_curSize_QUOTED; } }
        private string _FIELD_file_curCode_QUOTED;
        public string FIELD_file_curCode_QUOTED { get { return _FIELD_file_curCode_QUOTED; } }
        private string _FIELD_file_curRemark_QUOTED;
        public string FIELD_file_curRemark_QUOTED { get { return _FIELD_file_curRemark_QUOTED; } }
        private string _FIELD_file_lastVerId_QUOTED;
        public string FIELD_file_lastVerId_QUOTED { get { return _FIELD_file_lastVerId_QUOTED; } }
        private string _FIELD_file_lastVerNumStr_QUOTED;
        public string FIELD_file_lastVerNumStr_QUOTED { get { return _FIELD_file_lastVerNumStr_QUOTED; } }
        private string _FIELD_file_lastSize_QUOTED;
        public string FIELD_file_lastSize_QUOTED { get { return _FIELD_file_lastSize_QUOTED; } }
        private string _FIELD_file_lastCode_QUOTED;
        public string FIELD_file_lastCode_QUOTED { get { return _FIELD_file_lastCode_QUOTED; } }
        private string _FIELD_file_lastRemark_QUOTED;
        public string FIELD_file_lastRemark_QUOTED { get { return _FIELD_file_lastRemark_QUOTED; } }
        private string _FIELD_file_guid_QUOTED;
        public string FIELD_file_guid_QUOTED { get { return _FIELD_file_guid_QUOTED; } }
        private string _FIELD_file_path_QUOTED;
        public string FIELD_file_path_QUOTED { get { return _FIELD_file_path_QUOTED; } }
        private string _FIELD_file_name_QUOTED;
        public string FIELD_file_name_QUOTED { get { return _FIELD_file_name_QUOTED; } }
        private string _FIELD_file_extName_QUOTED;
        public string FIELD_file_extName_QUOTED { get { return _FIELD_file_extName_QUOTED; } }
        private string _FIELD_file_contentType_QUOTED;
        public string FIELD_file_contentType_QUOTED { get { return _FIELD_file_contentType_QUOTED; } }
        private string _FIELD_file_totalSize_QUOTED;
        public string FIELD_file_totalSize_QUOTED { get { return _FIELD_file_totalSize_QUOTED; } }
        private string _FIELD_securityLevel_id_QUOTED;
        public string FIELD_securityLevel_id_QUOTED { get { return _FIELD_securityLevel_id_QUOTED; } }
        private string _FIELD_file_state_QUOTED;
        public string FIELD_file_state_QUOTED { get { return _FIELD_file_state_QUOTED; } }
        private string _FIELD_file_currentOperatorId_QUOTED;
        public string FIELD_file_currentOperatorId_QUOTED { get { return _FIELD_file_currentOperatorId_QUOTED; } }
        private string _FIELD_file_ownerId_QUOTED;
        public string FIELD_file_ownerId_QUOTED { get { return _FIELD_file_ownerId_QUOTED; } }
        private string _FIELD_file_createType_QUOTED;
        public string FIELD_file_createType_QUOTED { get { return _FIELD_file_createType_QUOTED; } }
        private string _FIELD_file_createTime_QUOTED;
        public string FIELD_file_createTime_QUOTED { get { return _FIELD_file_createTime_QUOTED; } }
        private string _FIELD_file_createOperator_QUOTED;
        public string FIELD_file_createOperator_QUOTED { get { return _FIELD_file_createOperator_QUOTED; } }
        private string _FIELD_file_modifyTime_QUOTED;
        public string FIELD_file_modifyTime_QUOTED { get { return _FIELD_file_modifyTime_QUOTED; } }
        private string _FIELD_file_modifyOperator_QUOTED;
        public string FIELD_file_modifyOperator_QUOTED { get { return _FIELD_file_modifyOperator_QUOTED; } }
        private string _FIELD_file_archiveTime_QUOTED;
        public string FIELD_file_archiveTime_QUOTED { get { return _FIELD_file_archiveTime_QUOTED; } }
        private string _FIELD_file_archiveOperator_QUOTED;
        public string FIELD_file_archiveOperator_QUOTED { get { return _FIELD_file_archiveOperator_QUOTED; } }
        private string _FIELD_file_deleteTime_QUOTED;
        public string FIELD_file_deleteTime_QUOTED { get { return _FIELD_file_deleteTime_QUOTED; } }
        private string _FIELD_file_deleteOperator_QUOTED;
        public string FIELD_file_deleteOperator_QUOTED { get { return _FIELD_file_deleteOperator_QUOTED; } }
        private string _FIELD_file_isCascadeDelete_QUOTED;
        public string FIELD_file_isCascadeDelete_QUOTED { get { return _FIELD_file_isCascadeDelete_QUOTED; } }
        private string _FIELD_inc_id_QUOTED;
        public string FIELD_inc_id_QUOTED { get { return _FIELD_inc_id_QUOTED; } }
        private string _FIELD_file_remark_QUOTED;
        public string FIELD_file_remark_QUOTED { get { return _FIELD_file_remark_QUOTED; } }
        private string _FIELD_file_type_QUOTED;
        public string FIELD_file_type_QUOTED { get { return _FIELD_file_type_QUOTED; } }
        private string _FIELD_file_lastVerName_QUOTED;
        public string FIELD_file_lastVerName_QUOTED { get { return _FIELD_file_lastVerName_QUOTED; } }
        private string _FIELD_file_lastVerExtName_QUOTED;
        public string FIELD_file_lastVerExtName_QUOTED { get { return _FIELD_file_lastVerExtName_QUOTED; } }
        private string _FIELD_file_purge_QUOTED;
        public string FIELD_file_purge_QUOTED { get { return _FIELD_file_purge_QUOTED; } }
        private string _FIELD_file_purgeTime_QUOTED;
        public string FIELD_file_purgeTime_QUOTED { get { return _FIELD_file_purgeTime_QUOTED; } }
        private string _FIELD_file_purgeOperator_QUOTED;
        public string FIELD_file_purgeOperator_QUOTED { get { return _FIELD_file_purgeOperator_QUOTED; } }
        private string _FIELD_file_effectiveTime_QUOTED;
        public string FIELD_file_effectiveTime_QUOTED { get { return _FIELD_file_effectiveTime_QUOTED; } }
        private string _FIELD_file_expirationTime_QUOTED;
        public string FIELD_file_expirationTime_QUOTED { get { return _FIELD_file_expirationTime_QUOTED; } }
        private string _FIELD_file_cipherText_QUOTED;
        public string FIELD_file_cipherText_QUOTED { get { return _FIELD_file_cipherText_QUOTED; } }
        private string _FIELD_file_offlinePermission_QUOTED;
        public string FIELD_file_offlinePermission_QUOTED { get { return _FIELD_file_offlinePermission_QUOTED; } }

        /// <summary>
        /// Bare column names, held as instance fields with initializers. C# runs these initializers
        /// before the constructor body, so each one is set by the time the constructor concatenates
        /// it. They are private and never returned unquoted. Each literal must match the schema's
        /// column spelling exactly, because quoting adds characters but corrects nothing; a
        /// misspelling shows up only when the database fails to match the identifier.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_file_curVerId = "file_curVerId";
        private string FIELD_file_curVerNumStr = "file_curVerNumStr";
        private string FIELD_file_curSize = "file_curSize";
        private string FIELD_file_curCode = "file_curCode";
        private string FIELD_file_curRemark = "file_curRemark";
        private string FIELD_file_lastVerId = "file_lastVerId";
        private string FIELD_file_lastVerNumStr = "file_lastVerNumStr";
        private string FIELD_file_lastSize = "file_lastSize";
        private string FIELD_file_lastCode = "file_lastCode";
        private string FIELD_file_lastRemark = "file_lastRemark";
        private string FIELD_file_guid = "file_guid";
        private string FIELD_file_path = "file_path";
        private string FIELD_file_name = "file_name";
        private string FIELD_file_extName = "file_extName";
        private string FIELD_file_contentType = "file_contentType";
        private string FIELD_file_totalSize = "file_totalSize";
        private string FIELD_securityLevel_id = "securityLevel_id";
        private string FIELD_file_state = "file_state";
        private string FIELD_file_currentOperatorId = "file_currentOperatorId";
        private string FIELD_file_ownerId = "file_ownerId";
        private string FIELD_file_createType = "file_createType";
        private string FIELD_file_createTime = "file_createTime";
        private string FIELD_file_createOperator = "file_createOperator";
        private string FIELD_file_modifyTime = "file_modifyTime";
        private string FIELD_file_modifyOperator = "file_modifyOperator";
        private string FIELD_file_archiveTime = "file_archiveTime";
        private string FIELD_file_archiveOperator = "file_archiveOperator";
        private string FIELD_file_deleteTime = "file_deleteTime";
        private string FIELD_file_deleteOperator = "file_deleteOperator";
        private string FIELD_file_isCascadeDelete = "file_isCascadeDelete";
        private string FIELD_inc_id = "inc_id";
        private string FIELD_file_remark = "file_remark";
        private string FIELD_file_type = "file_type";
        private string FIELD_file_lastVerName = "file_lastVerName";
        private string FIELD_file_lastVerExtName = "file_lastVerExtName";
        private string FIELD_file_purge = "file_purge";
        private string FIELD_file_purgeTime = "file_purgeTime";
        private string FIELD_file_purgeOperator = "file_purgeOperator";
        private string FIELD_file_effectiveTime = "file_effectiveTime";
        private string FIELD_file_expirationTime = "file_expirationTime";
        private string FIELD_file_cipherText = "file_cipherText";
        private string FIELD_file_offlinePermission = "file_offlinePermission";
        /// <summary>
        /// Builds every quoted identifier eagerly, 46 strings in all (the table plus 45 columns),
        /// so later property reads are plain field returns with no work. The parameters are value
        /// types and cannot be null. No argument checks are made, so any characters are accepted as
        /// given, including the same character for prefix and suffix.
        /// </summary>
        public TABLE_dms_fileDeleted(Char tablePrefix, Char tableSuffix, Char fieldPrefix, Char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The expression runs left to right: Char + string yields a string, then + Char
            // appends to it. The order matters, because adding two Char values directly would give
            // their integer sum rather than text; keeping the string in the middle is what makes
            // each line a concatenation. Example with '`' on both sides: '`' + "dms_fileDeleted"
            // gives "`dms_fileDeleted", then + '`' gives "`dms_fileDeleted`".
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Every column below follows the same pattern with the field quote pair; the table's
            // characters play no part in column names. Example with '[' and ']': file_id becomes
            // "[file_id]", and file_curVerId (13 characters) becomes "[file_curVerId]" (15).
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_file_curVerId_QUOTED = _fieldPrefix + FIELD_file_curVerId + _fieldSuffix;
            _FIELD_file_curVerNumStr_QUOTED = _fieldPrefix + FIELD_file_curVerNumStr + _fieldSuffix;
            _FIELD_file_curSize_QUOTED = _fieldPrefix + FIELD_file_curSize + _fieldSuffix;
            _FIELD_file_curCode_QUOTED = _fieldPrefix + FIELD_file_curCode + _fieldSuffix;
            _FIELD_file_curRemark_QUOTED = _fieldPrefix + FIELD_file_curRemark + _fieldSuffix;
            _FIELD_file_lastVerId_QUOTED = _fieldPrefix + FIELD_file_lastVerId + _fieldSuffix;
            _FIELD_file_lastVerNumStr_QUOTED = _fieldPrefix + FIELD_file_lastVerNumStr + _fieldSuffix;
            _FIELD_file_lastSize_QUOTED = _fieldPrefix + FIELD_file_lastSize + _fieldSuffix;
            _FIELD_file_lastCode_QUOTED = _fieldPrefix + FIELD_file_lastCode + _fieldSuffix;
            _FIELD_file_lastRemark_QUOTED = _fieldPrefix + FIELD_file_lastRemark + _fieldSuffix;
            _FIELD_file_guid_QUOTED = _fieldPrefix + FIELD_file_guid + _fieldSuffix;
            _FIELD_file_path_QUOTED = _fieldPrefix + FIELD_file_path + _fieldSuffix;
            _FIELD_file_name_QUOTED = _fieldPrefix + FIELD_file_name + _fieldSuffix;
            _FIELD_file_extName_QUOTED = _fieldPrefix + FIELD_file_extName + _fieldSuffix;
            _FIELD_file_contentType_QUOTED = _fieldPrefix + FIELD_file_contentType + _fieldSuffix;
            _FIELD_file_totalSize_QUOTED = _fieldPrefix + FIELD_file_totalSize + _fieldSuffix;
            _FIELD_securityLevel_id_QUOTED = _fieldPrefix + FIELD_securityLevel_id + _fieldSuffix;
            _FIELD_file_state_QUOTED = _fieldPrefix + FIELD_file_state + _fieldSuffix;
            _FIELD_file_currentOperatorId_QUOTED = _fieldPrefix + FIELD_file_currentOperatorId + _fieldSuffix;
            _FIELD_file_ownerId_QUOTED = _fieldPrefix + FIELD_file_ownerId + _fieldSuffix;
            _FIELD_file_createType_QUOTED = _fieldPrefix + FIELD_file_createType + _fieldSuffix;
            _FIELD_file_createTime_QUOTED = _fieldPrefix + FIELD_file_createTime + _fieldSuffix;
            _FIELD_file_createOperator_QUOTED = _fieldPrefix + FIELD_file_createOperator + _fieldSuffix;
            _FIELD_file_modifyTime_QUOTED = _fieldPrefix + FIELD_file_modifyTime + _fieldSuffix;
            _FIELD_file_modifyOperator_QUOTED = _fieldPrefix + FIELD_file_modifyOperator + _fieldSuffix;
            _FIELD_file_archiveTime_QUOTED = _fieldPrefix + FIELD_file_archiveTime + _fieldSuffix;
            _FIELD_file_archiveOperator_QUOTED = _fieldPrefix + FIELD_file_archiveOperator + _fieldSuffix;
            _FIELD_file_deleteTime_QUOTED = _fieldPrefix + FIELD_file_deleteTime + _fieldSuffix;
            _FIELD_file_deleteOperator_QUOTED = _fieldPrefix + FIELD_file_deleteOperator + _fieldSuffix;
            _FIELD_file_isCascadeDelete_QUOTED = _fieldPrefix + FIELD_file_isCascadeDelete + _fieldSuffix;
            _FIELD_inc_id_QUOTED = _fieldPrefix + FIELD_inc_id + _fieldSuffix;
            _FIELD_file_remark_QUOTED = _fieldPrefix + FIELD_file_remark + _fieldSuffix;
            _FIELD_file_type_QUOTED = _fieldPrefix + FIELD_file_type + _fieldSuffix;
            _FIELD_file_lastVerName_QUOTED = _fieldPrefix + FIELD_file_lastVerName + _fieldSuffix;
            _FIELD_file_lastVerExtName_QUOTED = _fieldPrefix + FIELD_file_lastVerExtName + _fieldSuffix;
            _FIELD_file_purge_QUOTED = _fieldPrefix + FIELD_file_purge + _fieldSuffix;
            _FIELD_file_purgeTime_QUOTED = _fieldPrefix + FIELD_file_purgeTime + _fieldSuffix;
            _FIELD_file_purgeOperator_QUOTED = _fieldPrefix + FIELD_file_purgeOperator + _fieldSuffix;
            _FIELD_file_effectiveTime_QUOTED = _fieldPrefix + FIELD_file_effectiveTime + _fieldSuffix;
            _FIELD_file_expirationTime_QUOTED = _fieldPrefix + FIELD_file_expirationTime + _fieldSuffix;
            _FIELD_file_cipherText_QUOTED = _fieldPrefix + FIELD_file_cipherText + _fieldSuffix;
            // Adding a column takes three matching edits: a bare-name field, a backing field with
            // its property, and an assignment in this constructor. Leaving out the assignment
            // still compiles, but the property then returns null, and any query text built from it
            // will lack that identifier.
            _FIELD_file_offlinePermission_QUOTED = _fieldPrefix + FIELD_file_offlinePermission + _fieldSuffix;
        }
    }
}
