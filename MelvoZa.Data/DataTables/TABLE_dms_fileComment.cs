/*
 * Holds the delimited spellings of one comment table and its seven columns, built in the
 * constructor by putting a prefix and a suffix character around each raw name. The table and its
 * columns take separate delimiter pairs, so a caller can quote them differently. Each result is
 * stored once and read back through a getter-only property, with no later write in the class.
 */
using System;
using System.Data.Common;
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileComment
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// Raw names are instance fields rather than constants, and their initializers set them
        /// before the constructor body runs, which is what lets the constructor read them.
        /// </summary>
        private string TABLE_NAME = "dms_fileComment";

        private string _TABLE_NAME_QUOTED;

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; }}

        private string FIELD_comment_id = "comment_id";

        private string _FIELD_comment_id_QUOTED;

        public string FIELD_comment_id_QUOTED { get { return _FIELD_comment_id_QUOTED; }}

        private string FIELD_file_id = "file_id";

        private string _FIELD_file_id_QUOTED;

        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; }}

        private string FIELD_user_id = "user_id";

        private string _FIELD_user_id_QUOTED;

        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; }}

        private string FIELD_comment_anonymous = "comment_anonymous";

        private string _FIELD_comment_anonymous_QUOTED;

        public string FIELD_comment_anonymous_QUOTED { get { return _FIELD_comment_anonymous_QUOTED; }}

        private string FIELD_comment_content = "comment_content";

        private string _FIELD_comment_content_QUOTED;

        public string FIELD_comment_content_QUOTED { get { return _FIELD_comment_content_QUOTED; }}

        private string FIELD_comment_time = "comment_time";

        private string _FIELD_comment_time_QUOTED;

        public string FIELD_comment_time_QUOTED { get { return _FIELD_comment_time_QUOTED; }}

        private string FIELD_comment_parentId = "comment_parentId";

        private string _FIELD_comment_parentId_QUOTED;

        public string FIELD_comment_parentId_QUOTED { get { return _FIELD_comment_parentId_QUOTED; }}


        /// <summary>
        /// Each line below wraps one raw name independently, so their order does not matter; a new
        /// column needs a raw-name field, a backing field, a property and one more line here, or
        /// its property returns null.
        /// </summary>
        public TABLE_dms_fileComment(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // For example, a double-quote character as both field prefix and suffix turns the
            // 16-character comment_parentId into an 18-character name wrapped in double quotes.
            _TABLE_NAME_QUOTED = String.Concat(_tablePrefix, TABLE_NAME, _tableSuffix);
            _FIELD_comment_id_QUOTED = String.Concat(_fieldPrefix, FIELD_comment_id, _fieldSuffix);
            _FIELD_file_id_QUOTED = String.Concat(_fieldPrefix, FIELD_file_id, _fieldSuffix);
            _FIELD_user_id_QUOTED = String.Concat(_fieldPrefix, FIELD_user_id, _fieldSuffix);
            _FIELD_comment_anonymous_QUOTED = String.Concat(_fieldPrefix, FIELD_comment_anonymous, _fieldSuffix);
            _FIELD_comment_content_QUOTED = String.Concat(_fieldPrefix, FIELD_comment_content, _fieldSuffix);
            _FIELD_comment_time_QUOTED = String.Concat(_fieldPrefix, FIELD_comment_time, _fieldSuffix);
            _FIELD_comment_parentId_QUOTED = String.Concat(_fieldPrefix, FIELD_comment_parentId, _fieldSuffix);
        }
    }
}
