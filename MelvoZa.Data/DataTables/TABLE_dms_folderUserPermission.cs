/*
 * Holds the fixed table and column names of dms_folderUserPermission and wraps each one, once at
 * construction, in delimiter characters chosen by the caller. The wrapped strings are exposed
 * through read-only properties. The table name gets the table prefix and suffix, while all eleven
 * column names get the field prefix and suffix, so the two kinds of name can be delimited
 * differently. Nothing reassigns the wrapped strings after the constructor, so every read on one
 * instance returns the same value.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_folderUserPermission
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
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
        /// The raw names stay private, so callers only ever see the wrapped forms. The FIELD_
        /// initializers run before the constructor body, which is why the concatenations below can
        /// already read them.
        /// </summary>
        private string TABLE_NAME { get { return "dms_folderUserPermission"; } }
        private string FIELD_folder_id = "folder_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_perm_permission = "perm_permission";
        private string FIELD_perm_startTime = "perm_startTime";
        private string FIELD_perm_expiredTime = "perm_expiredTime";
        private string FIELD_perm_permFolders = "perm_permFolders";
        private string FIELD_perm_permFiles = "perm_permFiles";
        private string FIELD_perm_authorId = "perm_authorId";
        private string FIELD_perm_permFileVers = "perm_permFileVers";
        private string FIELD_perm_cateId = "perm_cateId";
        private string FIELD_perm_permFileAttachs = "perm_permFileAttachs";

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        public string FIELD_perm_permission_QUOTED { get { return _FIELD_perm_permission_QUOTED; } }
        public string FIELD_perm_startTime_QUOTED { get { return _FIELD_perm_startTime_QUOTED; } }
        public string FIELD_perm_expiredTime_QUOTED { get { return _FIELD_perm_expiredTime_QUOTED; } }
        public string FIELD_perm_permFolders_QUOTED { get { return _FIELD_perm_permFolders_QUOTED; } }
        public string FIELD_perm_permFiles_QUOTED { get { return _FIELD_perm_permFiles_QUOTED; } }
        public string FIELD_perm_authorId_QUOTED { get { return _FIELD_perm_authorId_QUOTED; } }
        public string FIELD_perm_permFileVers_QUOTED { get { return _FIELD_perm_permFileVers_QUOTED; } }
        public string FIELD_perm_cateId_QUOTED { get { return _FIELD_perm_cateId_QUOTED; } }
        public string FIELD_perm_permFileAttachs_QUOTED { get { return _FIELD_perm_permFileAttachs_QUOTED; } }

        public TABLE_dms_folderUserPermission(
            char tablePrefix,
            char tableSuffix,
            char fieldPrefix,
            char fieldSuffix)
        {
            // The delimiters must be stored before the concatenations below. If read earlier, they
            // would still hold the default char '\0', and that character would be embedded in
            // every wrapped name.
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // In C#, char + string is string concatenation, so with '[' and ']' this yields
            // "[dms_folderUserPermission]". A char always has a value, so each side always gets
            // exactly one character.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_perm_permission_QUOTED = _fieldPrefix + FIELD_perm_permission + _fieldSuffix;
            _FIELD_perm_startTime_QUOTED = _fieldPrefix + FIELD_perm_startTime + _fieldSuffix;
            _FIELD_perm_expiredTime_QUOTED = _fieldPrefix + FIELD_perm_expiredTime + _fieldSuffix;
            _FIELD_perm_permFolders_QUOTED = _fieldPrefix + FIELD_perm_permFolders + _fieldSuffix;
            _FIELD_perm_permFiles_QUOTED = _fieldPrefix + FIELD_perm_permFiles + _fieldSuffix;
            _FIELD_perm_authorId_QUOTED = _fieldPrefix + FIELD_perm_authorId + _fieldSuffix;
            _FIELD_perm_permFileVers_QUOTED = _fieldPrefix + FIELD_perm_permFileVers + _fieldSuffix;
            _FIELD_perm_cateId_QUOTED = _fieldPrefix + FIELD_perm_cateId + _fieldSuffix;
            // Adding a column takes matching edits in three places: a raw FIELD_ string, a backing
            // field with its getter, and a line here. Without the line here, the new getter
            // returns null.
            _FIELD_perm_permFileAttachs_QUOTED = _fieldPrefix + FIELD_perm_permFileAttachs + _fieldSuffix;
        }
    }
}
