/*
 * Produces ready-to-use delimited names for the dms_ocrTask table and its five columns. The four
 * delimiter characters passed to the constructor are combined with fixed raw names, and the
 * results are stored once in private fields. The public properties expose only the quoted forms,
 * while the raw names stay private. Every quoted value is final after construction.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ocrTask
    {
        #region 全局变量与属性
        /// <summary>
        /// Only the constructor reads these. The quoted fields below are derived from them once and
        /// do not track later changes.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_file_id_QUOTED;
        string _FIELD_instance_id_QUOTED;
        string _FIELD_type_id_QUOTED;
        string _FIELD_task_status_QUOTED;
        string _FIELD_task_updateTime_QUOTED;
        /// <summary>
        /// Unquoted table name, visible only inside the class.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_ocrTask";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }
        public string FIELD_file_id_QUOTED
        {
            get
            {
                return _FIELD_file_id_QUOTED;
            }
        }
        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }
        public string FIELD_type_id_QUOTED
        {
            get
            {
                return _FIELD_type_id_QUOTED;
            }
        }
        public string FIELD_task_status_QUOTED
        {
            get
            {
                return _FIELD_task_status_QUOTED;
            }
        }
        public string FIELD_task_updateTime_QUOTED
        {
            get
            {
                return _FIELD_task_updateTime_QUOTED;
            }
        }

        /// <summary>
        /// Private raw column names. Their initializers run ahead of the constructor body, so each
        /// already has its text when it is quoted.
        /// </summary>
        String FIELD_file_id = "file_id";
        String FIELD_instance_id = "instance_id";
        String FIELD_type_id = "type_id";
        String FIELD_task_status = "task_status";
        String FIELD_task_updateTime = "task_updateTime";
        #endregion

        #region 构造
        public TABLE_dms_ocrTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // With backtick delimiters the table becomes `dms_ocrTask` and, on the following
            // lines, type_id becomes `type_id`. Because each delimiter is a char, exactly one
            // character is added on each side.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_type_id_QUOTED = _fieldPrefix + FIELD_type_id + _fieldSuffix;
            _FIELD_task_status_QUOTED = _fieldPrefix + FIELD_task_status + _fieldSuffix;
            _FIELD_task_updateTime_QUOTED = _fieldPrefix + FIELD_task_updateTime + _fieldSuffix;
        }
        #endregion
    }
}
