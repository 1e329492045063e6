/*
 * Wraps the dms_folderComment table name and its seven column names in caller-chosen delimiter
 * chars, once, inside the constructor. The table gets one opening/closing pair and the columns get
 * another, so the two can be quoted differently. Each result is cached in a private field, and
 * each public *_QUOTED property only returns that cached string. Nothing is rebuilt later, so the
 * delimiters chosen at construction hold for the life of the instance.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// dms_folderComment 文件夹评论
    /// </summary>
    public class TABLE_dms_folderComment
    {
        /// <summary>
        /// These are the delimiter chars exactly as passed in. A char can never be null, so every
        /// quoted string built from them is non-null and two chars longer than the bare name.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// These hold the constructor's cached results. Adding a column takes four edits: a backing
        /// field here, a name field below, an assignment in the constructor and a property. If the
        /// assignment is missing, that property returns null.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_comment_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_comment_anonymous_QUOTED;
        private string _FIELD_comment_content_QUOTED;
        private string _FIELD_comment_time_QUOTED;
        private string _FIELD_comment_parentId_QUOTED;

        private string TABLE_NAME { get { return "dms_folderComment"; } }
        /// <summary>
        /// dms_folderComment
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// comment_id
        /// </summary>
        public string FIELD_comment_id_QUOTED { get { return this._FIELD_comment_id_QUOTED; } }
        /// <summary>
        /// folder_id
        /// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// user_id
        /// </summary>
        public string FIELD_user_id_QUOTED { get { return this._FIELD_user_id_QUOTED; } }
        /// <summary>
        /// comment_anonymous
        /// </summary>
        public string FIELD_comment_anonymous_QUOTED { get { return this._FIELD_comment_anonymous_QUOTED; } }
        /// <summary>
        /// comment_content
        /// </summary>
        public string FIELD_comment_content_QUOTED { get { return this._FIELD_comment_content_QUOTED; } }
        /// <summary>
        /// comment_time
        /// </summary>
        public string FIELD_comment_time_QUOTED { get { return this._FIELD_comment_time_QUOTED; } }
        /// <summary>
        /// comment_parentId
        /// </summary>
        public string FIELD_comment_parentId_QUOTED { get { return this._FIELD_comment_parentId_QUOTED; } }

        /// <summary>
        /// Field initializers run before the constructor body, wherever they sit in the class, so
        /// these names are already set when the constructor reads them.
        /// </summary>
        private string FIELD_comment_id = "comment_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_comment_anonymous = "comment_anonymous";
        private string FIELD_comment_content = "comment_content";
        private string FIELD_comment_time = "comment_time";
        private string FIELD_comment_parentId = "comment_parentId";
        public TABLE_dms_folderComment(char tablePrefix, char tableSuffix,
    char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;

            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // This is string concatenation, evaluated left to right: char + string gives a string,
            // and appending the char keeps it a string. With '[' and ']' the result is
            // "[dms_folderComment]".
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_comment_id_QUOTED = this._fieldPrefix + this.FIELD_comment_id + this._fieldSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
            this._FIELD_user_id_QUOTED = this._fieldPrefix + this.FIELD_user_id + this._fieldSuffix;
            this._FIELD_comment_anonymous_QUOTED = this._fieldPrefix + this.FIELD_comment_anonymous + this._fieldSuffix;
            this._FIELD_comment_content_QUOTED = this._fieldPrefix + this.FIELD_comment_content + this._fieldSuffix;
            this._FIELD_comment_time_QUOTED = this._fieldPrefix + this.FIELD_comment_time + this._fieldSuffix;
            this._FIELD_comment_parentId_QUOTED = this._fieldPrefix + this.FIELD_comment_parentId + this._fieldSuffix;
        }
    }
}
