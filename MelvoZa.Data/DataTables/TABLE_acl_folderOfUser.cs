/*
 * Holds the quoted table and column names for a table linking users to folders, so other code can
 * put them into SQL text using the database's own quote characters. The constructor takes four
 * quote characters and builds each quoted name once by wrapping the bare name. The public
 * read-only properties then return those fixed strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_acl_folderOfUser
    {
        //table prefix
        private char _tablePrefix;
        //table suffix
        private char _tableSuffix;
        //field prefix
        private char _fieldPrefix;
        //field suffix
        private char _fieldSuffix;
        //table name

        private string TABLE_NAME
        {
            get { return "acl_folderOfUser"; }
        }
        //table (prefix + NAME + suffix)
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        //Fields (prefix + NAME + suffix)
        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED
        {
            get { return _FIELD_user_id_QUOTED; }
        }
        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED
        {
            get { return _FIELD_folder_id_QUOTED; }
        }
        private string _FIELD_folder_path_QUOTED;
        public string FIELD_folder_path_QUOTED
        {
            get { return _FIELD_folder_path_QUOTED; }
        }
        /// <summary>
        /// These are bare column names. Instance field initializers run before the constructor
        /// body, so these are already set when the constructor wraps them.
        /// </summary>
        private string FIELD_user_id = "user_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_folder_path = "folder_path";

        public TABLE_acl_folderOfUser(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Each line is char + string + char, which C# treats as string concatenation. With '['
            // and ']' this yields [acl_folderOfUser], two characters longer than the bare name.
            _TABLE_NAME_QUOTED = _tablePrefix + (TABLE_NAME) + _tableSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + (FIELD_user_id) + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + (FIELD_folder_id) + _fieldSuffix;
            _FIELD_folder_path_QUOTED = _fieldPrefix + (FIELD_folder_path) + _fieldSuffix;
        }
    }
}
