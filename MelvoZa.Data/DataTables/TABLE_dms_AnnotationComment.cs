/*
 * Produces the dms_AnnotationComment table name and its eleven column names, each wrapped in
 * caller-chosen delimiter characters, so that query text can be put together for databases that
 * quote identifiers differently. The constructor gets one opening and closing pair for the table
 * and a second pair for the columns. It joins them with the fixed raw names held in private fields
 * and caches every result. The public read-only properties only hand back those cached strings, so
 * an instance stays tied to the delimiters it was built with.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_AnnotationComment

    public class TABLE_dms_AnnotationComment
    {
        /// <summary>
        /// The four delimiters as passed in. They are read only inside the constructor, and nothing
        /// in the class recomputes the quoted strings from them afterwards.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Cache filled by the constructor; each entry is one raw name between one delimiter pair.
        /// With '[' and ']' the table entry is "[dms_AnnotationComment]".
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_CommentId_QUOTED;
        private string _FIELD_FileVerId_QUOTED;
        private string _FIELD_FileId_QUOTED;
        private string _FIELD_UserId_QUOTED;
        private string _FIELD_UserIdentityId_QUOTED;
        private string _FIELD_UserName_QUOTED;
        private string _FIELD_AnnotationId_QUOTED;
        private string _FIELD_ReplyToCommentId_QUOTED;
        private string _FIELD_DateTimeCreated_QUOTED;
        private string _FIELD_CommentAnonymous_QUOTED;
        private string _FIELD_CommentContent_QUOTED;

        /// <summary>
        /// Unquoted table name, kept private so callers only ever see the quoted form; the
        /// constructor is its only reader.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_AnnotationComment";
            }
        }

        /// <summary>
        /// Returns the string built at construction, so repeated reads do no concatenation. With
        /// tablePrefix '`' and tableSuffix '`' this yields "`dms_AnnotationComment`".
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_CommentId_QUOTED
        {
            get
            {
                return _FIELD_CommentId_QUOTED;
            }
        }

        public string FIELD_FileVerId_QUOTED
        {
            get
            {
                return _FIELD_FileVerId_QUOTED;
            }
        }

        public string FIELD_FileId_QUOTED
        {
            get
            {
                return _FIELD_FileId_QUOTED;
            }
        }

        public string FIELD_UserId_QUOTED
        {
            get
            {
                return _FIELD_UserId_QUOTED;
            }
        }

        public string FIELD_UserIdentityId_QUOTED
        {
            get
            {
                return _FIELD_UserIdentityId_QUOTED;
            }
        }

        public string FIELD_UserName_QUOTED
        {
            get
            {
                return _FIELD_UserName_QUOTED;
            }
        }

        public string FIELD_AnnotationId_QUOTED
        {
            get
            {
                return _FIELD_AnnotationId_QUOTED;
            }
        }

        public string FIELD_ReplyToCommentId_QUOTED
        {
            get
            {
                return _FIELD_ReplyToCommentId_QUOTED;
            }
        }

        public string FIELD_DateTimeCreated_QUOTED
        {
            get
            {
                return _FIELD_DateTimeCreated_QUOTED;
            }
        }

        public string FIELD_CommentAnonymous_QUOTED
        {
            get
            {
                return _FIELD_CommentAnonymous_QUOTED;
            }
        }

        public string FIELD_CommentContent_QUOTED
        {
            get
            {
                return _FIELD_CommentContent_QUOTED;
            }
        }

        /// <summary>
        /// Instance field initializers run before the constructor body, which is why the
        /// constructor can already read these raw names. Changing a database column name means
        /// editing the string literal here, not the property name.
        /// </summary>
        private string FIELD_CommentId = "CommentId";
        private string FIELD_FileVerId = "FileVerId";
        private string FIELD_FileId = "FileId";
        private string FIELD_UserId = "UserId";
        private string FIELD_UserIdentityId = "UserIdentityId";
        private string FIELD_UserName = "UserName";
        private string FIELD_AnnotationId = "AnnotationId";
        private string FIELD_ReplyToCommentId = "ReplyToCommentId";
        private string FIELD_DateTimeCreated = "DateTimeCreated";
        private string FIELD_CommentAnonymous = "CommentAnonymous";
        private string FIELD_CommentContent = "CommentContent";

        /// <summary>
        /// Since the parameters are char, every delimiter adds exactly one character and there is
        /// no way to pass "no delimiter"; '\0' would put a NUL character into the name. Table and
        /// column pairs are separate, so the table could use '[' ']' while columns use '"' '"'.
        /// </summary>
        public TABLE_dms_AnnotationComment(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Worked example: with '"' on both sides, the 21-character "dms_AnnotationComment"
            // becomes a 23-character string with a double quote at each end.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            // Columns take the field pair, never the table pair: fieldPrefix '[' and fieldSuffix
            // ']' give "[CommentId]". Each assignment reads only the delimiters and its own raw
            // name, so their order does not matter.
            _FIELD_CommentId_QUOTED = _fieldPrefix.ToString() + FIELD_CommentId + _fieldSuffix.ToString();
            _FIELD_FileVerId_QUOTED = _fieldPrefix.ToString() + FIELD_FileVerId + _fieldSuffix.ToString();
            _FIELD_FileId_QUOTED = _fieldPrefix.ToString() + FIELD_FileId + _fieldSuffix.ToString();
            _FIELD_UserId_QUOTED = _fieldPrefix.ToString() + FIELD_UserId + _fieldSuffix.ToString();
            _FIELD_UserIdentityId_QUOTED = _fieldPrefix.ToString() + FIELD_UserIdentityId + _fieldSuffix.ToString();
            _FIELD_UserName_QUOTED = _fieldPrefix.ToString() + FIELD_UserName + _fieldSuffix.ToString();
            _FIELD_AnnotationId_QUOTED = _fieldPrefix.ToString() + FIELD_AnnotationId + _fieldSuffix.ToString();
            _FIELD_ReplyToCommentId_QUOTED = _fieldPrefix.ToString() + FIELD_ReplyToCommentId + _fieldSuffix.ToString();
            _FIELD_DateTimeCreated_QUOTED = _fieldPrefix.ToString() + FIELD_DateTimeCreated + _fieldSuffix.ToString();
            _FIELD_CommentAnonymous_QUOTED = _fieldPrefix.ToString() + FIELD_CommentAnonymous + _fieldSuffix.ToString();
            // A string field that is never assigned stays null, so a new column needs a raw name,
            // a cache field, a property and a line in this block, or its property returns null.
            _FIELD_CommentContent_QUOTED = _fieldPrefix.ToString() + FIELD_CommentContent + _fieldSuffix.ToString();
        }
    }
}
