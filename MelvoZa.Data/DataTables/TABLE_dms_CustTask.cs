/*
 * Builds delimiter-wrapped names for the table dms_task and its four columns once in the
 * constructor and returns them through read-only properties. The table characters wrap only the
 * table name and the field characters wrap only column names. A caller passing '[' and ']' for
 * both gets [dms_task] and [task_id].
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_CustTask
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED; // == prefix + TABLE_NAME + suffix
        private string _FIELD_task_id_QUOTED;// == prefix + task_id + suffix    
        private string _FIELD_plan_id_QUOTED;// == prefix + plan_id + suffix    
        private string _FIELD_task_name_QUOTED;// == prefix + task_name + suffix    
        private string _FIELD_task_assembly_QUOTED;// == prefix + task_assembly + suffix    


        //----------
        // Table Name / Field Name
        //----------
        // O 表名
        private string TABLE_NAME => "dms_task";

        // O 字段名
        private string FIELD_task_id = "task_id";
        /// <summary>
        /// The plan_id column text matches the one in TABLE_dms_CustPlan, so both classes quote it
        /// identically when given the same field characters.
        /// </summary>
        private string FIELD_plan_id = "plan_id";
        private string FIELD_task_name = "task_name";
        private string FIELD_task_assembly = "task_assembly";


        //----------
        // Encapsulation
        //----------
        public string TABLE_NAME_QUOTED => _TABLE_NAME_QUOTED;
        public string FIELD_task_id_QUOTED => _FIELD_task_id_QUOTED;
        public string FIELD_plan_id_QUOTED => _FIELD_plan_id_QUOTED;
        public string FIELD_task_name_QUOTED => _FIELD_task_name_QUOTED;
        public string FIELD_task_assembly_QUOTED => _FIELD_task_assembly_QUOTED;

        public TABLE_dms_CustTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Each name is built as prefix char + string + suffix char, and because a string sits
            // in the middle the result is text. For example, '"' + "task_id" + '"' gives task_id
            // wrapped in double quotes.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_task_id_QUOTED = _fieldPrefix + FIELD_task_id + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + FIELD_plan_id + _fieldSuffix;
            _FIELD_task_name_QUOTED = _fieldPrefix + FIELD_task_name + _fieldSuffix;
            _FIELD_task_assembly_QUOTED = _fieldPrefix + FIELD_task_assembly + _fieldSuffix;
        }

    }
}
