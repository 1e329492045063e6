/*
 * Builds delimiter-wrapped names for the table dms_custplan and its four columns once, in the
 * constructor, and exposes them through read-only properties. The caller passes one character pair
 * for the table and one for the fields. For example, '[' and ']' give [dms_custplan] and
 * [plan_id], and backticks give `dms_custplan`.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_CustPlan
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// The public properties return these cached strings as they are, so nothing is rebuilt on
        /// read and repeated reads give the same text.
        /// </summary>
        private string _TABLE_NAME_QUOTED; // == prefix + TABLE_NAME + suffix
        private string _FIELD_plan_id_QUOTED;// == prefix + plan_id + suffix    
        private string _FIELD_job_id_QUOTED;// == prefix + job_id + suffix    
        private string _FIELD_plan_name_QUOTED;// == prefix + plan_name + suffix    
        private string _FIELD_end_operation_id_QUOTED;

        //----------
        // Table Name / Field Name
        //----------
        // O 表名
        private string TABLE_NAME => "dms_custplan";

        // O 字段名
        private string FIELD_plan_id = "plan_id";
        private string FIELD_job_id = "job_id";
        private string FIELD_plan_name = "plan_name";
        private string FIELD_end_operation_id = "end_operation_id";

        //----------
        // Encapsulation
        //----------
        public string TABLE_NAME_QUOTED => _TABLE_NAME_QUOTED;
        public string FIELD_plan_id_QUOTED => _FIELD_plan_id_QUOTED;
        public string FIELD_job_id_QUOTED => _FIELD_job_id_QUOTED;
        public string FIELD_plan_name_QUOTED => _FIELD_plan_name_QUOTED;
        public string FIELD_end_operation_id_QUOTED => _FIELD_end_operation_id_QUOTED;

        public TABLE_dms_CustPlan(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The char operand is joined to a string operand, so C# concatenates text here rather
            // than adding character codes. The field initializers have already run, so the FIELD_
            // names hold their values when the constructor reads them.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + FIELD_plan_id + _fieldSuffix;
            _FIELD_job_id_QUOTED = _fieldPrefix + FIELD_job_id + _fieldSuffix;
            _FIELD_plan_name_QUOTED = _fieldPrefix + FIELD_plan_name + _fieldSuffix;
            _FIELD_end_operation_id_QUOTED = _fieldPrefix + FIELD_end_operation_id + _fieldSuffix;
        }

    }
}
