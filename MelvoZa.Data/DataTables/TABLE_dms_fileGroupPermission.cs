/*
 * Produces quoted SQL identifiers for dms_fileGroupPermission: the table name and ten columns,
 * file_id plus nine perm_ columns. The constructor stores the four quote characters. It wraps the
 * table name with the table pair and each column literal with the field pair, then caches every
 * result in a private field exposed by a read-only property. The literals are field initializers,
 * so they are already assigned when the constructor body reads them, and nothing is recomputed
 * afterwards.
 */
using System;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileGroupPermission
    {
        private Char _tablePrefix;
        private Char _tableSuffix;
        private Char _fieldPrefix;
        private Char _fieldSuffix;
        private string TABLE_NAME { get { return "dms_fileGroupPermission"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        /// <summary>
        /// Each public property returns the string cached at construction, so repeated reads cost
        /// nothing and always yield the same text. FIELD_x_QUOTED wraps exactly the literal x, with
        /// perm_ kept as part of the column name.
        /// </summary>
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_perm_memberType_QUOTED;
        public string FIELD_perm_memberType_QUOTED { get { return _FIELD_perm_memberType_QUOTED; } }
        private string _FIELD_perm_memberId_QUOTED;
        public string FIELD_perm_memberId_QUOTED { get { return _FIELD_perm_memberId_QUOTED; } }
        private string _FIELD_perm_permission_QUOTED;
        public string FIELD_perm_permission_QUOTED { get { return _FIELD_perm_permission_QUOTED; } }
        private string _FIELD_perm_startTime_QUOTED;
        public string FIELD_perm_startTime_QUOTED { get { return _FIELD_perm_startTime_QUOTED; } }
        private string _FIELD_perm_expiredTime_QUOTED;
        public string FIELD_perm_expiredTime_QUOTED { get { return _FIELD_perm_expiredTime_QUOTED; } }
        private string _FIELD_perm_authorId_QUOTED;
        public string FIELD_perm_authorId_QUOTED { get { return _FIELD_perm_authorId_QUOTED; } }
        private string _FIELD_perm_permFileVers_QUOTED;
        public string FIELD_perm_permFileVers_QUOTED { get { return _FIELD_perm_permFileVers_QUOTED; } }
        private string _FIELD_perm_cateId_QUOTED;
        public string FIELD_perm_cateId_QUOTED { get { return _FIELD_perm_cateId_QUOTED; } }
        private string _FIELD_perm_permFileAttachs_QUOTED;
        public string FIELD_perm_permFileAttachs_QUOTED { get { return _FIELD_perm_permFileAttachs_QUOTED; } }

        /// <summary>
        /// These literals must match the database's column spellings exactly, mixed case included.
        /// Quoting keeps them verbatim, so a database that compares quoted identifiers
        /// case-sensitively will not match a different spelling.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_perm_memberType = "perm_memberType";
        private string FIELD_perm_memberId = "perm_memberId";
        private string FIELD_perm_permission = "perm_permission";
        private string FIELD_perm_startTime = "perm_startTime";
        private string FIELD_perm_expiredTime = "perm_expiredTime";
        private string FIELD_perm_authorId = "perm_authorId";
        private string FIELD_perm_permFileVers = "perm_permFileVers";
        private string FIELD_perm_cateId = "perm_cateId";
        private string FIELD_perm_permFileAttachs = "perm_permFileAttachs";
        public TABLE_dms_fileGroupPermission(Char tablePrefix, Char tableSuffix, Char fieldPrefix, Char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Left-to-right evaluation makes Char + string a string before the suffix Char is
            // appended. With '[' and ']' the result is "[dms_fileGroupPermission]", two characters
            // longer than the 23-character name.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_perm_memberType_QUOTED = _fieldPrefix + FIELD_perm_memberType + _fieldSuffix;
            _FIELD_perm_memberId_QUOTED = _fieldPrefix + FIELD_perm_memberId + _fieldSuffix;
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
