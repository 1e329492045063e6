/*
 * Produces delimited forms of the table name dms_printTask and its eight column names for use in
 * query text. The constructor wraps the table name in the table pair of characters and each column
 * in the field pair, and stores every result. The getters return only those stored values, and no
 * member changes them after construction.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_printTask
    {

        #region 私有变量
        /// <summary>
        /// These are the quote characters as supplied. The table pair and the field pair are
        /// independent of each other.
        /// </summary>
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// The constructor fills each of these once. After that they are read-only.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_print_id_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_print_state_QUOTED;
        private string _FIELD_print_remark_QUOTED;
        private string _FIELD_print_addTime_QUOTED;
        private string _FIELD_print_finishTime_QUOTED;
        #endregion

        #region 公共属性
        /// <summary>
        /// Only the delimited table name is public. The raw one stays internal.
        /// </summary>
        private string TABLE_NAME
        {
            get { return "dms_printTask"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_print_id_QUOTED
        {
            get { return this._FIELD_print_id_QUOTED; }
        }
        public string FIELD_file_id_QUOTED
        {
            get { return this._FIELD_file_id_QUOTED; }
        }
        public string FIELD_instance_id_QUOTED
        {
            get { return this._FIELD_instance_id_QUOTED; }
        }
        public string FIELD_user_id_QUOTED
        {
            get { return this._FIELD_user_id_QUOTED; }
        }
        public string FIELD_print_state_QUOTED
        {
            get { return this._FIELD_print_state_QUOTED; }
        }
        public string FIELD_print_remark_QUOTED
        {
            get { return this._FIELD_print_remark_QUOTED; }
        }
        public string FIELD_print_addTime_QUOTED
        {
            get { return this._FIELD_print_addTime_QUOTED; }
        }
        public string FIELD_print_finishTime_QUOTED
        {
            get { return this._FIELD_print_finishTime_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// C# runs these initializers before the constructor body, so the names are set before they
        /// are joined with the delimiters.
        /// </summary>
        private string FIELD_print_id = "print_id";
        private string FIELD_file_id = "file_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_print_state = "print_state";
        private string FIELD_print_remark = "print_remark";
        private string FIELD_print_addTime = "print_addTime";
        private string FIELD_print_finishTime = "print_finishTime";



        /// <summary>
        /// Example: ('[', ']', '[', ']') yields "[dms_printTask]" and "[print_finishTime]". Using a
        /// different quoting style means building another instance.
        /// </summary>
        public TABLE_dms_printTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Names are wrapped verbatim, with no escaping, giving prefix, name, suffix.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_print_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_print_id + this._fieldSuffix.ToString();
            this._FIELD_file_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_id + this._fieldSuffix.ToString();
            // The raw text instance_id also appears in TABLE_dms_plan. Both classes give the same
            // string when built with the same field characters.
            this._FIELD_instance_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_instance_id + this._fieldSuffix.ToString();
            this._FIELD_user_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_user_id + this._fieldSuffix.ToString();
            this._FIELD_print_state_QUOTED = this._fieldPrefix.ToString() + this.FIELD_print_state + this._fieldSuffix.ToString();
            this._FIELD_print_remark_QUOTED = this._fieldPrefix.ToString() + this.FIELD_print_remark + this._fieldSuffix.ToString();
            this._FIELD_print_addTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_print_addTime + this._fieldSuffix.ToString();
            this._FIELD_print_finishTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_print_finishTime + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
