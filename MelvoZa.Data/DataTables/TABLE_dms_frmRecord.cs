/*
 * Supplies the table name dms_frmRecord and its thirty-five column names, each wrapped in
 * delimiter characters chosen by the caller. The constructor first stores the table and field
 * delimiter pairs, then builds every wrapped string in one pass and saves it in a private backing
 * field. The public getters return those saved strings unchanged. Several columns come in groups
 * sharing a stem, such as a cur set and a last set of version id, number string, size, code and
 * remark, and each member gets its own wrapped name. No wrapped value depends on another, only on
 * the stored delimiters and its raw name.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_frmRecord
    {
        /// <summary>
        /// These are set only by the constructor from its arguments, and the class offers no other
        /// way to change them, so the delimiters for an instance are fixed at creation.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// There is one backing field per wrapped name, thirty-six in all counting the table. Each
        /// stays null until its constructor line runs.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_file_curVerId_QUOTED;
        private string _FIELD_file_curVerNumStr_QUOTED;
        private string _FIELD_file_curSize_QUOTED;
        private string _FIELD_file_curCode_QUOTED;
        private string _FIELD_file_curRemark_QUOTED;
        private string _FIELD_file_lastVerId_QUOTED;
        private string _FIELD_file_lastVerNumStr_QUOTED;
        private string _FIELD_file_lastSize_QUOTED;
        private string _FIELD_file_lastCode_QUOTED;
        private string _FIELD_file_lastRemark_QUOTED;
        private string _FIELD_file_guid_QUOTED;
        private string _FIELD_file_path_QUOTED;
        private string _FIELD_file_name_QUOTED;
        private string _FIELD_file_extName_QUOTED;
        private string _FIELD_file_contentType_QUOTED;
        private string _FIELD_file_totalSize_QUOTED;
        private string _FIELD_securityLevel_id_QUOTED;
        private string _FIELD_file_state_QUOTED;
        private string _FIELD_file_currentOperatorId_QUOTED;
        private string _FIELD_file_ownerId_QUOTED;
        private string _FIELD_file_createType_QUOTED;
        private string _FIELD_file_createTime_QUOTED;
        private string _FIELD_file_createOperator_QUOTED;
        private string _FIELD_file_modifyTime_QUOTED;
        private string _FIELD_file_modifyOperator_QUOTED;
        private string _FIELD_file_archiveTime_QUOTED;
        private string _FIELD_file_archiveOperator_QUOTED;
        private string _FIELD_inc_id_QUOTED;
        private string _FIELD_file_remark_QUOTED;
        private string _FIELD_file_type_QUOTED;
        private string _FIELD_file_lastVerName_QUOTED;
        private string _FIELD_file_lastVerExtName_QUOTED;

        /// <summary>
        /// Unlike the columns, the table name is a getter over a literal, so it cannot be
        /// reassigned even inside the class.
        /// </summary>
        private string TABLE_NAME { get { return "dms_frmRecord"; } }
        private string FIELD_file_id = "file_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_folder_id = "folder_id";
        /// <summary>
        /// file_curVerId and the four names after it have last counterparts starting at
        /// file_lastVerId. The two sets are separate raw strings, and neither is derived from the
        /// other.
        /// </summary>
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
        /// <summary>
        /// Not every column name starts with file_: inc_id, instance_id, folder_id and
        /// securityLevel_id break the pattern. The raw strings therefore cannot be derived from a
        /// shared stem.
        /// </summary>
        private string FIELD_inc_id = "inc_id";
        private string FIELD_file_remark = "file_remark";
        private string FIELD_file_type = "file_type";
        private string FIELD_file_lastVerName = "file_lastVerName";
        private string FIELD_file_lastVerExtName = "file_lastVerExtName";

        /// <summary>
        /// There are thirty-six read-only getters. Each pairs with one backing field above and one
        /// assignment in the constructor. A mismatch among the three would hand callers the wrong
        /// name or null.
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        public string FIELD_file_curVerId_QUOTED { get { return _FIELD_file_curVerId_QUOTED; } }
        public string FIELD_file_curVerNumStr_QUOTED { get { return _FIELD_file_curVerNumStr_QUOTED; } }
        public string FIELD_file_curSize_QUOTED { get { return _FIELD_file_curSize_QUOTED; } }
        public string FIELD_file_curCode_QUOTED { get { return _FIELD_file_curCode_QUOTED; } }
        public string FIELD_file_curRemark_QUOTED { get { return _FIELD_file_curRemark_QUOTED; } }
        public string FIELD_file_lastVerId_QUOTED { get { return _FIELD_file_lastVerId_QUOTED; } }
        public string FIELD_file_lastVerNumStr_QUOTED { get { return _FIELD_file_lastVerNumStr_QUOTED; } }
        public string FIELD_file_lastSize_QUOTED { get { return _FIELD_file_lastSize_QUOTED; } }
        public string FIELD_file_lastCode_QUOTED { get { return _FIELD_file_lastCode_QUOTED; } }
        public string FIELD_file_lastRemark_QUOTED { get { return _FIELD_file_lastRemark_QUOTED; } }
        public string FIELD_file_guid_QUOTED { get { return _FIELD_file_guid_QUOTED; } }
        public string FIELD_file_path_QUOTED { get { return _FIELD_file_path_QUOTED; } }
        public string FIELD_file_name_QUOTED { get { return _FIELD_file_name_QUOTED; } }
        public string FIELD_file_extName_QUOTED { get { return _FIELD_file_extName_QUOTED; } }
        public string FIELD_file_contentType_QUOTED { get { return _FIELD_file_contentType_QUOTED; } }
        public string FIELD_file_totalSize_QUOTED { get { return _FIELD_file_totalSize_QUOTED; } }
        public string FIELD_securityLevel_id_QUOTED { get { return _FIELD_securityLevel_id_QUOTED; } }
        public string FIELD_file_state_QUOTED { get { return _FIELD_file_state_QUOTED; } }
        public string FIELD_file_currentOperatorId_QUOTED { get { return _FIELD_file_currentOperatorId_QUOTED; } }
        public string FIELD_file_ownerId_QUOTED { get { return _FIELD_file_ownerId_QUOTED; } }
        public string FIELD_file_createType_QUOTED { get { return _FIELD_file_createType_QUOTED; } }
        public string FIELD_file_createTime_QUOTED { get { return _FIELD_file_createTime_QUOTED; } }
        public string FIELD_file_createOperator_QUOTED { get { return _FIELD_file_createOperator_QUOTED; } }
        public string FIELD_file_modifyTime_QUOTED { get { return _FIELD_file_modifyTime_QUOTED; } }
        public string FIELD_file_modifyOperator_QUOTED { get { return _FIELD_file_modifyOperator_QUOTED; } }
        public string FIELD_file_archiveTime_QUOTED { get { return _FIELD_file_archiveTime_QUOTED; } }
        public string FIELD_file_archiveOperator_QUOTED { get { return _FIELD_file_archiveOperator_QUOTED; } }
        public string FIELD_inc_id_QUOTED { get { return _FIELD_inc_id_QUOTED; } }
        public string FIELD_file_remark_QUOTED { get { return _FIELD_file_remark_QUOTED; } }
        public string FIELD_file_type_QUOTED { get { return _FIELD_file_type_QUOTED; } }
        public string FIELD_file_lastVerName_QUOTED { get { return _FIELD_file_lastVerName_QUOTED; } }
        public string FIELD_file_lastVerExtName_QUOTED { get { return _FIELD_file_lastVerExtName_QUOTED; } }

        /// <summary>
        /// Takes separate delimiter pairs for the table and for the columns. A char cannot be
        /// empty, so every wrapped name is exactly two characters longer than its raw name.
        /// </summary>
        public TABLE_dms_frmRecord(
            char tablePrefix,
            char tableSuffix,
            char fieldPrefix,
            char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Only the table pair is used here; the thirty-five column lines below use the field
            // pair.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Worked example with both field delimiters set to the double-quote char: file_id,
            // seven characters, becomes the nine-character string "file_id" including the quotes.
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_file_curVerId_QUOTED = _fieldPrefix + FIELD_file_curVerId + _fieldSuffix;
            // file_curVerNumStr has 17 characters, so its wrapped form has 19. The matching last
            // line below follows the same rule with its own raw name.
            _FIELD_file_curVerNumStr_QUOTED = _fieldPrefix + FIELD_file_curVerNumStr + _fieldSuffix;
            _FIELD_file_curSize_QUOTED = _fieldPrefix + FIELD_file_curSize + _fieldSuffix;
            _FIELD_file_curCode_QUOTED = _fieldPrefix + FIELD_file_curCode + _fieldSuffix;
            _FIELD_file_curRemark_QUOTED = _fieldPrefix + FIELD_file_curRemark + _fieldSuffix;
            // The last group mirrors the cur group line for line. Editing one group's line leaves
            // the other group's wrapped name unchanged.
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
            // Each line reads only the stored delimiters and one raw name. The assignments could
            // therefore be reordered without changing any result, as long as they stay after the
            // delimiters are stored.
            _FIELD_securityLevel_id_QUOTED = _fieldPrefix + FIELD_securityLevel_id + _fieldSuffix;
            _FIELD_file_state_QUOTED = _fieldPrefix + FIELD_file_state + _fieldSuffix;
            _FIELD_file_currentOperatorId_QUOTED = _fieldPrefix + FIELD_file_currentOperatorId + _fieldSuffix;
            _FIELD_file_ownerId_QUOTED = _fieldPrefix + FIELD_file_ownerId + _fieldSuffix;
            _FIELD_file_createType_QUOTED = _fieldPrefix + FIELD_file_createType + _fieldSuffix;
            // The create, modify and archive columns each have a time column and an operator
            // column, and each is wrapped independently like the rest.
            _FIELD_file_createTime_QUOTED = _fieldPrefix + FIELD_file_createTime + _fieldSuffix;
            _FIELD_file_createOperator_QUOTED = _fieldPrefix + FIELD_file_createOperator + _fieldSuffix;
            _FIELD_file_modifyTime_QUOTED = _fieldPrefix + FIELD_file_modifyTime + _fieldSuffix;
            _FIELD_file_modifyOperator_QUOTED = _fieldPrefix + FIELD_file_modifyOperator + _fieldSuffix;
            _FIELD_file_archiveTime_QUOTED = _fieldPrefix + FIELD_file_archiveTime + _fieldSuffix;
            _FIELD_file_archiveOperator_QUOTED = _fieldPrefix + FIELD_file_archiveOperator + _fieldSuffix;
            // inc_id gets the same field pair as the file_ columns, for example "[inc_id]" with
            // square brackets, because every column here shares one delimiter set.
            _FIELD_inc_id_QUOTED = _fieldPrefix + FIELD_inc_id + _fieldSuffix;
            _FIELD_file_remark_QUOTED = _fieldPrefix + FIELD_file_remark + _fieldSuffix;
            _FIELD_file_type_QUOTED = _fieldPrefix + FIELD_file_type + _fieldSuffix;
            _FIELD_file_lastVerName_QUOTED = _fieldPrefix + FIELD_file_lastVerName + _fieldSuffix;
            // This is the last wrapped column. A column added to the raw names but not assigned
            // here would leave its getter returning null for every instance.
            _FIELD_file_lastVerExtName_QUOTED = _fieldPrefix + FIELD_file_lastVerExtName + _fieldSuffix;
        }
    }
}
