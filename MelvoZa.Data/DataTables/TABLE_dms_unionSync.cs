/*
 * Builds the delimited names of the dms_unionSync table and its five columns once, in the
 * constructor, so callers can read ready-made identifiers from the public *_QUOTED getters. The
 * constructor first stores the four delimiter characters. It then wraps the table name in the
 * table prefix and suffix, and each column name in the field prefix and suffix. Nothing is rebuilt
 * later, so each getter returns the string made at construction.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_unionSync
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_unionSync"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_sync_id_QUOTED;
        public string FIELD_sync_id_QUOTED { get { return _FIELD_sync_id_QUOTED; } }
        /// <summary>
        /// Field initializers like this one run before the constructor body, so every raw column
        /// name is already set when the constructor wraps it.
        /// </summary>
        private string FIELD_sync_id = "sync_id";

        private string _FIELD_server_name_QUOTED;
        public string FIELD_server_name_QUOTED { get { return _FIELD_server_name_QUOTED; } }
        private string FIELD_server_name = "server_name";

        private string _FIELD_sync_server_QUOTED;
        public string FIELD_sync_server_QUOTED { get { return _FIELD_sync_server_QUOTED; } }
        private string FIELD_sync_server = "sync_server";

        private string _FIELD_server_username_QUOTED;
        public string FIELD_server_username_QUOTED { get { return _FIELD_server_username_QUOTED; } }
        private string FIELD_server_username = "server_username";

        private string _FIELD_server_pwd_QUOTED;
        public string FIELD_server_pwd_QUOTED { get { return _FIELD_server_pwd_QUOTED; } }
        private string FIELD_server_pwd = "server_pwd";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Each delimiter is a single char, so exactly one character lands on each side. For
        /// example, table delimiters '[' and ']' give "[dms_unionSync]".
        /// </summary>
        public TABLE_dms_unionSync(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // The char operand is joined to a string, so C# concatenates text here. If two char
            // operands were added before any string, they would be summed as numbers.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_sync_id_QUOTED = this._fieldPrefix + this.FIELD_sync_id + this._fieldSuffix;
            this._FIELD_server_name_QUOTED = this._fieldPrefix + this.FIELD_server_name + this._fieldSuffix;
            this._FIELD_sync_server_QUOTED = this._fieldPrefix + this.FIELD_sync_server + this._fieldSuffix;
            this._FIELD_server_username_QUOTED = this._fieldPrefix + this.FIELD_server_username + this._fieldSuffix;
            this._FIELD_server_pwd_QUOTED = this._fieldPrefix + this.FIELD_server_pwd + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
