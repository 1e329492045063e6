/*
 * Creates delimited names for the dms_userPublicTopFolders table and its two columns, user_id and
 * folder_id, once in the constructor from four delimiter chars. The public *_QUOTED getters return
 * those stored strings without recomputing them.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_userPublicTopFolders
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_userPublicTopFolders"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        private string FIELD_user_id = "user_id";

        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// Set by a field initializer, so the value exists before the constructor body runs.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Each delimiter is one char, so exactly one character is added on each side of every
        /// name, and no check is made on its value.
        /// </summary>
        public TABLE_dms_userPublicTopFolders(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // The prefix char is joined to a string first, which makes this text concatenation.
            // For example, '`' and '`' give "`dms_userPublicTopFolders`".
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_user_id_QUOTED = this._fieldPrefix + this.FIELD_user_id + this._fieldSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
