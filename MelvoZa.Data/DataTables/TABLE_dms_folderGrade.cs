/*
 * Produces delimited identifiers for the dms_folderGrade table and its three column names in the
 * constructor. The table name is wrapped in the table char pair and each column name in the field
 * char pair, and the results are cached for the get-only properties to return.
 */
namespace MelvoZa.Data.DataTables
{
    /// <summary>
    /// dms_folderGrade 文件夹评分
    /// </summary>
    public class TABLE_dms_folderGrade
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_grade_sum_QUOTED;
        private string _FIELD_grade_count_QUOTED;

        private string TABLE_NAME { get { return "dms_folderGrade"; } }
        /// <summary>
        /// dms_folderGrade
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return this._TABLE_NAME_QUOTED; } }
        /// <summary>
        /// folder_id
        /// </summary>
        public string FIELD_folder_id_QUOTED { get { return this._FIELD_folder_id_QUOTED; } }
        /// <summary>
        /// grade_sum
        /// </summary>
        public string FIELD_grade_sum_QUOTED { get { return this._FIELD_grade_sum_QUOTED; } }
        /// <summary>
        /// grade_count
        /// </summary>
        public string FIELD_grade_count_QUOTED { get { return this._FIELD_grade_count_QUOTED; } }

        /// <summary>
        /// These initializers have already run when the constructor body executes, so the names it
        /// reads are set.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        private string FIELD_grade_sum = "grade_sum";
        private string FIELD_grade_count = "grade_count";
        public TABLE_dms_folderGrade(char tablePrefix, char tableSuffix,
    char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;

            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Concatenation runs left to right as char + string + char. With '[' and ']' this
            // gives "[dms_folderGrade]", and "grade_sum" becomes "[grade_sum]".
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + this.FIELD_folder_id + this._fieldSuffix;
            this._FIELD_grade_sum_QUOTED = this._fieldPrefix + this.FIELD_grade_sum + this._fieldSuffix;
            this._FIELD_grade_count_QUOTED = this._fieldPrefix + this.FIELD_grade_count + this._fieldSuffix;
        }
    }
}
