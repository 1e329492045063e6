/*
 * Supplies the quoted table name dms_fileUserPermission and quoted forms of its nine columns. Each
 * quoted string is made in the constructor as one prefix char, the raw name and one suffix char,
 * using the table pair for the table and the field pair for every column. The properties only read
 * those cached strings, so construction is the single point where quoting is decided.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileUserPermission
    {
        private string TABLE_NAME = "dms_fileUserPermission";

        /// <summary>
        /// Each property below returns a string computed once in the constructor; reading it
        /// repeatedly allocates nothing new.
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_file_id_QUOTED
        {
            get { return _FIELD_file_id_QUOTED; }
        }
        public string FIELD_user_id_QUOTED
        {
            get { return _FIELD_user_id_QUOTED; }
        }
        public string FIELD_perm_permission_QUOTED
        {
            get { return _FIELD_perm_permission_QUOTED; }
        }
        public string FIELD_perm_startTime_QUOTED
        {
            get { return _FIELD_perm_startTime_QUOTED; }
        }
        public string FIELD_perm_expiredTime_QUOTED
        {
            get { return _FIELD_perm_expiredTime_QUOTED; }
        }
        public string FIELD_perm_authorId_QUOTED
        {
            get { return _FIELD_perm_authorId_QUOTED; }
        }
        public string FIELD_perm_permFileVers_QUOTED
        {
            get { return _FIELD_perm_permFileVers_QUOTED; }
        }
        public string FIELD_perm_cateId_QUOTED
        {
            get { return _FIELD_perm_cateId_QUOTED; }
        }
        public string FIELD_perm_permFileAttachs_QUOTED
        {
            get { return _FIELD_perm_permFileAttachs_QUOTED; }
        }

        /// <summary>
        /// Unquoted column names, assigned by field initializers before the constructor body and
        /// used only there.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_perm_permission = "perm_permission";
        private string FIELD_perm_startTime = "perm_startTime";
        private string FIELD_perm_expiredTime = "perm_expiredTime";
        private string FIELD_perm_authorId = "perm_authorId";
        private string FIELD_perm_permFileVers = "perm_permFileVers";
        private string FIELD_perm_cateId = "perm_cateId";
        private string FIELD_perm_permFileAttachs = "perm_permFileAttachs";

        /// <summary>
        /// The four quote chars as passed in; the quoted strings already contain them, and only the
        /// constructor reads them.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_perm_permission_QUOTED;
        private string _FIELD_perm_startTime_QUOTED;
        private string _FIELD_perm_expiredTime_QUOTED;
        private string _FIELD_perm_authorId_QUOTED;
        private string _FIELD_perm_permFileVers_QUOTED;
        private string _FIELD_perm_cateId_QUOTED;
        private string _FIELD_perm_permFileAttachs_QUOTED;

        /// <summary>
        /// Storing the chars must come first: the concatenations below read these fields, so
        /// building a quoted name before the assignments would wrap it in the chars' default
        /// values.
        /// </summary>
        public TABLE_dms_fileUserPermission(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            // Example: fieldPrefix '[' and fieldSuffix ']' turn "perm_expiredTime" (16 chars) into
            // "[perm_expiredTime]" (18 chars); the table name instead uses tablePrefix and
            // tableSuffix.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_perm_permission_QUOTED = _fieldPrefix + FIELD_perm_permission + _fieldSuffix;
            _FIELD_perm_startTime_QUOTED = _fieldPrefix + FIELD_perm_startTime + _fieldSuffix;
            _FIELD_perm_expiredTime_QUOTED = _fieldPrefix + FIELD_perm_expiredTime + _fieldSuffix;
            _FIELD_perm_authorId_QUOTED = _fieldPrefix + FIELD_perm_authorId + _fieldSuffix;
            _FIELD_perm_permFileVers_QUOTED = _fieldPrefix + FIELD_perm_permFileVers + _fieldSuffix;
            _FIELD_perm_cateId_QUOTED = _fieldPrefix + FIELD_perm_cateId + _fieldSuffix;
            _FIELD_perm_permFileAttachs_QUOTED = _fieldPrefix + FIELD_perm_permFileAttachs + _fieldSuffix;

        }
    }
}
