/*
 * Provides delimited SQL identifiers for the dms_task table and its six columns. The constructor
 * first records the four delimiter characters and then builds each quoted name from them. It
 * stores the results in fields read through get-only properties, so the names are fixed for the
 * life of the object.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_task
    public class TABLE_dms_task
    {
        /// <summary>
        /// These space defaults never reach a quoted name, since the constructor replaces all four
        /// before using them.
        /// </summary>
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        string TABLE_NAME = "dms_task";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        string FIELD_task_id = "task_id";
        string _FIELD_task_id_QUOTED;
        public string FIELD_task_id_QUOTED
        {
            get { return _FIELD_task_id_QUOTED; }
        }
        string FIELD_plan_id = "plan_id";
        string _FIELD_plan_id_QUOTED;
        public string FIELD_plan_id_QUOTED
        {
            get { return _FIELD_plan_id_QUOTED; }
        }
        string FIELD_instance_id = "instance_id";
        string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED
        {
            get { return _FIELD_instance_id_QUOTED; }
        }
        string FIELD_task_name = "task_name";
        string _FIELD_task_name_QUOTED;
        public string FIELD_task_name_QUOTED
        {
            get { return _FIELD_task_name_QUOTED; }
        }
        string FIELD_task_assembly = "task_assembly";
        string _FIELD_task_assembly_QUOTED;
        public string FIELD_task_assembly_QUOTED
        {
            get { return _FIELD_task_assembly_QUOTED; }
        }
        string FIELD_task_info = "task_info";
        string _FIELD_task_info_QUOTED;
        public string FIELD_task_info_QUOTED
        {
            get { return _FIELD_task_info_QUOTED; }
        }

        /// <summary>
        /// Table and field delimiters are separate parameters. Passing '[' and ']' for the table
        /// and a double quote for fields yields [dms_task] alongside double-quoted column names.
        /// </summary>
        public TABLE_dms_task(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // dms_task is eight characters, so the quoted table name is always ten.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_task_id_QUOTED = _fieldPrefix + FIELD_task_id + _fieldSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + FIELD_plan_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_task_name_QUOTED = _fieldPrefix + FIELD_task_name + _fieldSuffix;
            _FIELD_task_assembly_QUOTED = _fieldPrefix + FIELD_task_assembly + _fieldSuffix;
            // With '[' and ']' this yields "[task_info]", the raw name inserted exactly as written
            // between the two delimiters.
            _FIELD_task_info_QUOTED = _fieldPrefix + FIELD_task_info + _fieldSuffix;
        }
    }
}
