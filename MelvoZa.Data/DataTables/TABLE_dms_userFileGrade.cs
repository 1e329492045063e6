/*
 * Produces delimited names for the dms_userFileGrade table and its three columns, file_id, user_id
 * and grade_value. The constructor builds every string once from four delimiter chars, and the
 * public *_QUOTED getters return those fixed results.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_userFileGrade
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_userFileGrade"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string FIELD_file_id = "file_id";

        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        private string FIELD_user_id = "user_id";

        private string _FIELD_grade_value_QUOTED;
        public string FIELD_grade_value_QUOTED { get { return _FIELD_grade_value_QUOTED; } }
        /// <summary>
        /// Field initializers run before the constructor body, so this raw name is available when
        /// the constructor wraps it.
        /// </summary>
        private string FIELD_grade_value = "grade_value";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Table and field delimiters are separate parameters. For example, '[' ']' for the table
        /// and '`' '`' for fields give "[dms_userFileGrade]" and "`grade_value`".
        /// </summary>
        public TABLE_dms_userFileGrade(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // The prefix char is joined to a string first, so the result is text concatenation
            // rather than a char sum.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_file_id_QUOTED = this._fieldPrefix + this.FIELD_file_id + this._fieldSuffix;
            this._FIELD_user_id_QUOTED = this._fieldPrefix + this.FIELD_user_id + this._fieldSuffix;
            this._FIELD_grade_value_QUOTED = this._fieldPrefix + this.FIELD_grade_value + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
