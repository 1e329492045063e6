/*
 * Builds delimited names for the dms_usertags table and its four columns, id, userId, tagCount and
 * tagName. It concatenates each raw name between delimiter chars in the constructor. The public
 * *_QUOTED getters return the resulting strings, which do not change after construction.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_usertags
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_usertags"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_id_QUOTED;
        public string FIELD_id_QUOTED { get { return _FIELD_id_QUOTED; } }
        private string FIELD_id = "id";

        private string _FIELD_userId_QUOTED;
        public string FIELD_userId_QUOTED { get { return _FIELD_userId_QUOTED; } }
        /// <summary>
        /// Mixed-case names such as userId and tagCount are placed between the delimiters without
        /// any case change.
        /// </summary>
        private string FIELD_userId = "userId";

        private string _FIELD_tagCount_QUOTED;
        public string FIELD_tagCount_QUOTED { get { return _FIELD_tagCount_QUOTED; } }
        private string FIELD_tagCount = "tagCount";

        private string _FIELD_tagName_QUOTED;
        public string FIELD_tagName_QUOTED { get { return _FIELD_tagName_QUOTED; } }
        private string FIELD_tagName = "tagName";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Table delimiters and field delimiters are separate parameters. Passing '[' ']' and '`'
        /// '`' gives "[dms_usertags]" and "`userId`".
        /// </summary>
        public TABLE_dms_usertags(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // A char followed by a string produces a string in C#. The result is the raw name plus
            // exactly two characters, so "dms_usertags" (12 chars) becomes 14.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_id_QUOTED = this._fieldPrefix + this.FIELD_id + this._fieldSuffix;
            this._FIELD_userId_QUOTED = this._fieldPrefix + this.FIELD_userId + this._fieldSuffix;
            this._FIELD_tagCount_QUOTED = this._fieldPrefix + this.FIELD_tagCount + this._fieldSuffix;
            // The last wrapped column. Any new column needs its own assignment here, or its getter
            // will return null.
            this._FIELD_tagName_QUOTED = this._fieldPrefix + this.FIELD_tagName + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
