/*
 * Turns the fixed table name dms_plan and its nine column names into delimited strings, using two
 * pairs of characters given by the caller. All the work is done in the constructor, which
 * concatenates and caches each string. The read-only properties then return the cached values, so
 * each instance is tied to one quoting style.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_plan
    {

        #region 私有变量
        /// <summary>
        /// The table pair applies only to the table name, and the field pair applies to every
        /// column, so the two can be set independently.
        /// </summary>
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// These cached strings are written once, in the constructor, and only read afterwards.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_plan_id_QUOTED;
        private string _FIELD_plan_name_QUOTED;
        private string _FIELD_plan_executeTime_QUOTED;
        private string _FIELD_plan_periods_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_plan_spaceCount_QUOTED;
        private string _FIELD_plan_config_QUOTED;
        private string _FIELD_plan_startDate_QUOTED;
        private string _FIELD_plan_endDate_QUOTED;
        #endregion

        #region 公共属性
        /// <summary>
        /// Keeping the raw table name private means callers can reach only the delimited form.
        /// </summary>
        private string TABLE_NAME
        {
            get { return "dms_plan"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_plan_id_QUOTED
        {
            get { return this._FIELD_plan_id_QUOTED; }
        }
        public string FIELD_plan_name_QUOTED
        {
            get { return this._FIELD_plan_name_QUOTED; }
        }
        public string FIELD_plan_executeTime_QUOTED
        {
            get { return this._FIELD_plan_executeTime_QUOTED; }
        }
        public string FIELD_plan_periods_QUOTED
        {
            get { return this._FIELD_plan_periods_QUOTED; }
        }
        public string FIELD_instance_id_QUOTED
        {
            get { return this._FIELD_instance_id_QUOTED; }
        }
        public string FIELD_plan_spaceCount_QUOTED
        {
            get { return this._FIELD_plan_spaceCount_QUOTED; }
        }
        public string FIELD_plan_config_QUOTED
        {
            get { return this._FIELD_plan_config_QUOTED; }
        }
        public string FIELD_plan_startDate_QUOTED
        {
            get { return this._FIELD_plan_startDate_QUOTED; }
        }
        public string FIELD_plan_endDate_QUOTED
        {
            get { return this._FIELD_plan_endDate_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Field initializers run ahead of the constructor body, so these names are populated
        /// before they are concatenated below.
        /// </summary>
        private string FIELD_plan_id = "plan_id";
        private string FIELD_plan_name = "plan_name";
        private string FIELD_plan_executeTime = "plan_executeTime";
        private string FIELD_plan_periods = "plan_periods";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_plan_spaceCount = "plan_spaceCount";
        private string FIELD_plan_config = "plan_config";
        private string FIELD_plan_startDate = "plan_startDate";
        private string FIELD_plan_endDate = "plan_endDate";



        /// <summary>
        /// Example: ('[', ']', '[', ']') gives "[dms_plan]" and "[plan_executeTime]", while ('"',
        /// '"', '"', '"') gives "\"plan_id\"". A char cannot be null, and '\0' embeds a NUL
        /// character.
        /// </summary>
        public TABLE_dms_plan(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // The characters go around the name as given, with no escaping, so the output is
            // always prefix, name, suffix.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_plan_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_id + this._fieldSuffix.ToString();
            this._FIELD_plan_name_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_name + this._fieldSuffix.ToString();
            this._FIELD_plan_executeTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_executeTime + this._fieldSuffix.ToString();
            this._FIELD_plan_periods_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_periods + this._fieldSuffix.ToString();
            // TABLE_dms_printTask builds instance_id from the same raw text, so both classes give
            // equal strings under the same field characters.
            this._FIELD_instance_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_instance_id + this._fieldSuffix.ToString();
            this._FIELD_plan_spaceCount_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_spaceCount + this._fieldSuffix.ToString();
            this._FIELD_plan_config_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_config + this._fieldSuffix.ToString();
            this._FIELD_plan_startDate_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_startDate + this._fieldSuffix.ToString();
            this._FIELD_plan_endDate_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plan_endDate + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
