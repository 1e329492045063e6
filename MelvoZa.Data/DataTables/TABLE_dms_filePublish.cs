/*
 * Builds, at construction, the delimited text for the dms_filePublish table name and its
 * twenty-four column names. The four constructor arguments are copied in, the table name is
 * wrapped in the table pair and every column in the field pair, and each result goes into a
 * private backing string. The public *_QUOTED getters return only those strings, so the names are
 * fixed for the life of the instance. Two instances made with different characters can exist side
 * by side without affecting each other. No member reads or writes rows; the type only supplies
 * names.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_filePublish
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// The raw table name is reachable only inside this class; callers use TABLE_NAME_QUOTED,
        /// which already carries the table delimiters.
        /// </summary>
        private string TABLE_NAME { get { return "dms_filePublish"; } }
        /// <summary>
        /// These raw column names are instance fields set by initializers, which run before the
        /// constructor body, so every concatenation below reads a value already in place. Changing
        /// one here changes the matching quoted property of every instance built afterwards.
        /// </summary>
        private string FIELD_publish_code = "publish_code";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_publish_name = "publish_name";
        private string FIELD_publish_time = "publish_time";
        private string FIELD_user_id = "user_id";
        private string FIELD_user_name = "user_name";
        private string FIELD_publish_doctype = "publish_doctype";
        private string FIELD_publish_docid = "publish_docid";
        private string FIELD_publish_docname = "publish_docname";
        private string FIELD_publish_docnum = "publish_docnum";
        private string FIELD_publish_beginTime = "publish_beginTime";
        private string FIELD_publish_endTime = "publish_endTime";
        private string FIELD_publish_permission = "publish_permission";
        private string FIELD_publish_password = "publish_password";
        private string FIELD_publish_authType = "publish_authType";
        private string FIELD_publish_state = "publish_state";
        private string FIELD_publish_remark = "publish_remark";
        private string FIELD_publish_allowDownloadCount = "publish_allowDownloadCount";
        private string FIELD_publish_allowPreviewCount = "publish_allowPreviewCount";
        private string FIELD_publish_recursive = "publish_recursive";
        private string FIELD_publish_refuseFolderIds = "publish_refuseFolderIds";
        private string FIELD_publish_refuseFileIds = "publish_refuseFileIds";
        /// <summary>
        /// publish_sp1 and publish_sp2 are quoted like any other column; the class attaches no
        /// meaning to them beyond the name.
        /// </summary>
        private string FIELD_publish_sp1 = "publish_sp1";
        private string FIELD_publish_sp2 = "publish_sp2";
        private string _FIELD_publish_code_QUOTED;
        /// <summary>
        /// Like every *_QUOTED property here, this getter has no setter and no fallback, so it
        /// returns exactly the string the constructor built.
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_publish_code_QUOTED { get { return _FIELD_publish_code_QUOTED; } }
        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        private string _FIELD_publish_name_QUOTED;
        public string FIELD_publish_name_QUOTED { get { return _FIELD_publish_name_QUOTED; } }
        private string _FIELD_publish_time_QUOTED;
        public string FIELD_publish_time_QUOTED { get { return _FIELD_publish_time_QUOTED; } }
        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        private string _FIELD_user_name_QUOTED;
        public string FIELD_user_name_QUOTED { get { return _FIELD_user_name_QUOTED; } }
        private string _FIELD_publish_doctype_QUOTED;
        public string FIELD_publish_doctype_QUOTED { get { return _FIELD_publish_doctype_QUOTED; } }
        private string _FIELD_publish_docid_QUOTED;
        public string FIELD_publish_docid_QUOTED { get { return _FIELD_publish_docid_QUOTED; } }
        private string _FIELD_publish_docname_QUOTED;
        public string FIELD_publish_docname_QUOTED { get { return _FIELD_publish_docname_QUOTED; } }
        private string _FIELD_publish_docnum_QUOTED;
        public string FIELD_publish_docnum_QUOTED { get { return _FIELD_publish_docnum_QUOTED; } }
        private string _FIELD_publish_beginTime_QUOTED;
        public string FIELD_publish_beginTime_QUOTED { get { return _FIELD_publish_beginTime_QUOTED; } }
        private string _FIELD_publish_endTime_QUOTED;
        public string FIELD_publish_endTime_QUOTED { get { return _FIELD_publish_endTime_QUOTED; } }
        private string _FIELD_publish_permission_QUOTED;
        public string FIELD_publish_permission_QUOTED { get { return _FIELD_publish_permission_QUOTED; } }
        private string _FIELD_publish_password_QUOTED;
        public string FIELD_publish_password_QUOTED { get { return _FIELD_publish_password_QUOTED; } }
        private string _FIELD_publish_authType_QUOTED;
        public string FIELD_publish_authType_QUOTED { get { return _FIELD_publish_authType_QUOTED; } }
        private string _FIELD_publish_state_QUOTED;
        public string FIELD_publish_state_QUOTED { get { return _FIELD_publish_state_QUOTED; } }
        private string _FIELD_publish_remark_QUOTED;
        public string FIELD_publish_remark_QUOTED { get { return _FIELD_publish_remark_QUOTED; } }
        private string _FIELD_publish_allowDownloadCount_QUOTED;
        public string FIELD_publish_allowDownloadCount_QUOTED { get { return _FIELD_publish_allowDownloadCount_QUOTED; } }
        private string _FIELD_publish_allowPreviewCount_QUOTED;
        public string FIELD_publish_allowPreviewCount_QUOTED { get { return _FIELD_publish_allowPreviewCount_QUOTED; } }
        private string _FIELD_publish_recursive_QUOTED;
        public string FIELD_publish_recursive_QUOTED { get { return _FIELD_publish_recursive_QUOTED; } }
        private string _FIELD_publish_refuseFolderIds_QUOTED;
        public string FIELD_publish_refuseFolderIds_QUOTED { get { return _FIELD_publish_refuseFolderIds_QUOTED; } }
        private string _FIELD_publish_refuseFileIds_QUOTED;
        public string FIELD_publish_refuseFileIds_QUOTED { get { return _FIELD_publish_refuseFileIds_QUOTED; } }
        private string _FIELD_publish_sp1_QUOTED;
        public string FIELD_publish_sp1_QUOTED { get { return _FIELD_publish_sp1_QUOTED; } }
        private string _FIELD_publish_sp2_QUOTED;
        public string FIELD_publish_sp2_QUOTED { get { return _FIELD_publish_sp2_QUOTED; } }

        /// <summary>
        /// Each parameter is one char, so exactly one character goes on each side of a name. For
        /// example, '[', ']', '[', ']' gives [dms_filePublish] and [publish_code].
        /// </summary>
        public TABLE_dms_filePublish(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The string operand in the middle makes + concatenate text. If two chars were added
            // first, C# would sum their numeric codes into an int, so the name must stay between
            // them.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // The assignments follow a different order from the declarations above. This has no
            // effect, because each one reads only its own raw name and the two stored field
            // characters.
            _FIELD_publish_code_QUOTED = _fieldPrefix + FIELD_publish_code + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            // A new column needs a backing field, a getter above and a line here. Without the line
            // here, its getter returns null, since an unassigned string field stays null.
            _FIELD_publish_docid_QUOTED = _fieldPrefix + FIELD_publish_docid + _fieldSuffix;
            _FIELD_publish_doctype_QUOTED = _fieldPrefix + FIELD_publish_doctype + _fieldSuffix;
            _FIELD_publish_docname_QUOTED = _fieldPrefix + FIELD_publish_docname + _fieldSuffix;
            _FIELD_publish_docnum_QUOTED = _fieldPrefix + FIELD_publish_docnum + _fieldSuffix;
            _FIELD_publish_name_QUOTED = _fieldPrefix + FIELD_publish_name + _fieldSuffix;
            _FIELD_publish_time_QUOTED = _fieldPrefix + FIELD_publish_time + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_user_name_QUOTED = _fieldPrefix + FIELD_user_name + _fieldSuffix;
            // beginTime and endTime keep their mixed case inside the delimiters, since the raw
            // names are copied character for character.
            _FIELD_publish_beginTime_QUOTED = _fieldPrefix + FIELD_publish_beginTime + _fieldSuffix;
            _FIELD_publish_endTime_QUOTED = _fieldPrefix + FIELD_publish_endTime + _fieldSuffix;
            _FIELD_publish_permission_QUOTED = _fieldPrefix + FIELD_publish_permission + _fieldSuffix;
            _FIELD_publish_password_QUOTED = _fieldPrefix + FIELD_publish_password + _fieldSuffix;
            _FIELD_publish_authType_QUOTED = _fieldPrefix + FIELD_publish_authType + _fieldSuffix;
            _FIELD_publish_state_QUOTED = _fieldPrefix + FIELD_publish_state + _fieldSuffix;
            _FIELD_publish_remark_QUOTED = _fieldPrefix + FIELD_publish_remark + _fieldSuffix;
            // The long count column names get the same single-character wrapping; nothing here
            // limits or truncates a name's length.
            _FIELD_publish_allowDownloadCount_QUOTED = _fieldPrefix + FIELD_publish_allowDownloadCount + _fieldSuffix;
            _FIELD_publish_allowPreviewCount_QUOTED = _fieldPrefix + FIELD_publish_allowPreviewCount + _fieldSuffix;
            _FIELD_publish_recursive_QUOTED = _fieldPrefix + FIELD_publish_recursive + _fieldSuffix;
            _FIELD_publish_refuseFolderIds_QUOTED = _fieldPrefix + FIELD_publish_refuseFolderIds + _fieldSuffix;
            _FIELD_publish_refuseFileIds_QUOTED = _fieldPrefix + FIELD_publish_refuseFileIds + _fieldSuffix;
            _FIELD_publish_sp1_QUOTED = _fieldPrefix + FIELD_publish_sp1 + _fieldSuffix;
            // With this last assignment, none of the twenty-four backing strings is left null when
            // the constructor returns.
            _FIELD_publish_sp2_QUOTED = _fieldPrefix + FIELD_publish_sp2 + _fieldSuffix;
        }
    }

}
