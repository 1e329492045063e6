/*
 * Supplies the quoted names of an annotation table and its fourteen columns for building SQL text.
 * The caller passes the table and field quote characters once to the constructor, which wraps
 * every bare name and stores the results. Each public property just returns its stored string, so
 * changing the quote characters means creating a new instance. The table name and field names keep
 * the exact casing of their literals, such as AnnotationPageNo.
 */
namespace MelvoZa.Data.DataTables {
    public class TABLE_dms_Annotation {
        //table prefix
        private char _tablePrefix;
        //table suffix
        private char _tableSuffix;
        //field prefix
        private char _fieldPrefix;
        //field suffix
        private char _fieldSuffix;
        //table name

        private string TABLE_NAME {
            // This name is returned on every read rather than stored, and only the constructor
            // reads it, to build _TABLE_NAME_QUOTED.
            get { return "dms_Annotation"; }
        }
        //table (prefix + NAME + suffix)
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED {
            get { return _TABLE_NAME_QUOTED; }
        }
        //Fields (prefix + NAME + suffix)
        private string _FIELD_AnnotationId_QUOTED;
        /// <summary>
        /// All the quoted-field properties are getter-only and return values fixed at construction,
        /// so no caller of an instance can alter the names another caller sees.
        /// </summary>
        public string FIELD_AnnotationId_QUOTED {
            get { return _FIELD_AnnotationId_QUOTED; }
        }
        private string _FIELD_FileVerId_QUOTED;
        public string FIELD_FileVerId_QUOTED {
            get { return _FIELD_FileVerId_QUOTED; }
        }
        private string _FIELD_FileId_QUOTED;
        public string FIELD_FileId_QUOTED {
            get { return _FIELD_FileId_QUOTED; }
        }
        private string _FIELD_UserId_QUOTED;
        public string FIELD_UserId_QUOTED {
            get { return _FIELD_UserId_QUOTED; }
        }
        private string _FIELD_UserIdentityId_QUOTED;
        public string FIELD_UserIdentityId_QUOTED {
            get { return _FIELD_UserIdentityId_QUOTED; }
        }
        private string _FIELD_UserName_QUOTED;
        public string FIELD_UserName_QUOTED {
            get { return _FIELD_UserName_QUOTED; }
        }
        private string _FIELD_DateTimeCreated_QUOTED;
        public string FIELD_DateTimeCreated_QUOTED {
            get { return _FIELD_DateTimeCreated_QUOTED; }
        }
        private string _FIELD_AnnotationPageNo_QUOTED;
        public string FIELD_AnnotationPageNo_QUOTED {
            get { return _FIELD_AnnotationPageNo_QUOTED; }
        }
        private string _FIELD_AnnotationTop_QUOTED;
        public string FIELD_AnnotationTop_QUOTED {
            get { return _FIELD_AnnotationTop_QUOTED; }
        }
        private string _FIELD_AnnotationLeft_QUOTED;
        public string FIELD_AnnotationLeft_QUOTED {
            get { return _FIELD_AnnotationLeft_QUOTED; }
        }
        private string _FIELD_AnnotationWidth_QUOTED;
        public string FIELD_AnnotationWidth_QUOTED {
            get { return _FIELD_AnnotationWidth_QUOTED; }
        }
        private string _FIELD_AnnotationHeight_QUOTED;
        public string FIELD_AnnotationHeight_QUOTED {
            get { return _FIELD_AnnotationHeight_QUOTED; }
        }
        private string _FIELD_AnnotationType_QUOTED;
        public string FIELD_AnnotationType_QUOTED {
            get { return _FIELD_AnnotationType_QUOTED; }
        }
        private string _FIELD_AnnotationContent_QUOTED;
        public string FIELD_AnnotationContent_QUOTED {
            get { return _FIELD_AnnotationContent_QUOTED; }
        }
        /// <summary>
        /// Adding a column takes three matching edits: a bare-name field here, a private backing
        /// field with a public getter above, and a wrap line in the constructor. Without the wrap
        /// line, the property returns null.
        /// </summary>
        private string FIELD_AnnotationId = "AnnotationId";
        private string FIELD_FileVerId = "FileVerId";
        private string FIELD_FileId = "FileId";
        private string FIELD_UserId = "UserId";
        private string FIELD_UserIdentityId = "UserIdentityId";
        private string FIELD_UserName = "UserName";
        private string FIELD_DateTimeCreated = "DateTimeCreated";
        private string FIELD_AnnotationPageNo = "AnnotationPageNo";
        private string FIELD_AnnotationTop = "AnnotationTop";
        private string FIELD_AnnotationLeft = "AnnotationLeft";
        private string FIELD_AnnotationWidth = "AnnotationWidth";
        private string FIELD_AnnotationHeight = "AnnotationHeight";
        private string FIELD_AnnotationType = "AnnotationType";
        private string FIELD_AnnotationContent = "AnnotationContent";

        /// <summary>
        /// The prefixes and suffixes are chars, so there is no way to ask for no quoting. Every
        /// quoted name is exactly two characters longer than its bare name; for example, FileId
        /// with double quotes on both sides becomes "FileId", 8 characters.
        /// </summary>
        public TABLE_dms_Annotation(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix) {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The bare name must sit between the two chars. If both chars came first, as in
            // _tablePrefix + _tableSuffix + TABLE_NAME, C# would add their numeric codes ('[' 91 +
            // ']' 93 = 184) and the result would start with 184.
            _TABLE_NAME_QUOTED = _tablePrefix + (TABLE_NAME) + _tableSuffix;
            // Table and field quote characters are separate parameters, so the table name and the
            // column names may be wrapped differently, for example `dms_Annotation` with
            // [AnnotationId].
            _FIELD_AnnotationId_QUOTED = _fieldPrefix + (FIELD_AnnotationId) + _fieldSuffix;
            _FIELD_FileVerId_QUOTED = _fieldPrefix + (FIELD_FileVerId) + _fieldSuffix;
            _FIELD_FileId_QUOTED = _fieldPrefix + (FIELD_FileId) + _fieldSuffix;
            _FIELD_UserId_QUOTED = _fieldPrefix + (FIELD_UserId) + _fieldSuffix;
            _FIELD_UserIdentityId_QUOTED = _fieldPrefix + (FIELD_UserIdentityId) + _fieldSuffix;
            _FIELD_UserName_QUOTED = _fieldPrefix + (FIELD_UserName) + _fieldSuffix;
            _FIELD_DateTimeCreated_QUOTED = _fieldPrefix + (FIELD_DateTimeCreated) + _fieldSuffix;
            _FIELD_AnnotationPageNo_QUOTED = _fieldPrefix + (FIELD_AnnotationPageNo) + _fieldSuffix;
            _FIELD_AnnotationTop_QUOTED = _fieldPrefix + (FIELD_AnnotationTop) + _fieldSuffix;
            _FIELD_AnnotationLeft_QUOTED = _fieldPrefix + (FIELD_AnnotationLeft) + _fieldSuffix;
            _FIELD_AnnotationWidth_QUOTED = _fieldPrefix + (FIELD_AnnotationWidth) + _fieldSuffix;
            _FIELD_AnnotationHeight_QUOTED = _fieldPrefix + (FIELD_AnnotationHeight) + _fieldSuffix;
            _FIELD_AnnotationType_QUOTED = _fieldPrefix + (FIELD_AnnotationType) + _fieldSuffix;
            _FIELD_AnnotationContent_QUOTED = _fieldPrefix + (FIELD_AnnotationContent) + _fieldSuffix;
        }
    }
}
