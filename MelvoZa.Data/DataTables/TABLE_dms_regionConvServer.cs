/*
 * Supplies the table name dms_regionconvserver and its thirteen column names, already wrapped in
 * delimiter characters that the caller picks, for use in SQL text. The constructor stores the
 * table and field delimiter pairs. It then builds every wrapped string in one pass, reading the
 * plain names from the private fields further down. The public properties only return those
 * strings, so an instance fixes one quoting style and can be shared by code that builds statements
 * against this table.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_regionConvServer
    {
        /// <summary>
        /// A char cannot be null. Passing '\0' puts a NUL character into every wrapped name rather
        /// than leaving the name unquoted.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        /// <summary>
        /// Spelled all in lower case, while several column names below mix cases, such as
        /// server_errMsg. The wrapped strings carry each spelling exactly as written here.
        /// </summary>
        private string TABLE_NAME = "dms_regionconvserver";

        public TABLE_dms_regionConvServer(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The table name takes the table pair and each column takes the field pair, so a
            // dialect whose table and column quoting differ can pass different characters.
            // Example: table pair '[' and ']' with field pair '"' and '"' gives
            // [dms_regionconvserver] and "server_ip".
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_server_id_QUOTED = _fieldPrefix + FIELD_server_id + _fieldSuffix;
            _FIELD_server_enable_QUOTED = _fieldPrefix + FIELD_server_enable + _fieldSuffix;
            _FIELD_server_errMsg_QUOTED = _fieldPrefix + FIELD_server_errMsg + _fieldSuffix;
            _FIELD_server_errTime_QUOTED = _fieldPrefix + FIELD_server_errTime + _fieldSuffix;
            _FIELD_server_ip_QUOTED = _fieldPrefix + FIELD_server_ip + _fieldSuffix;
            _FIELD_server_order_QUOTED = _fieldPrefix + FIELD_server_order + _fieldSuffix;
            _FIELD_server_port_QUOTED = _fieldPrefix + FIELD_server_port + _fieldSuffix;
            _FIELD_server_regionId_QUOTED = _fieldPrefix + FIELD_server_regionId + _fieldSuffix;
            _FIELD_server_remark_QUOTED = _fieldPrefix + FIELD_server_remark + _fieldSuffix;
            _FIELD_server_status_QUOTED = _fieldPrefix + FIELD_server_status + _fieldSuffix;
            _FIELD_server_tryNum_QUOTED = _fieldPrefix + FIELD_server_tryNum + _fieldSuffix;
            _FIELD_server_type_QUOTED = _fieldPrefix + FIELD_server_type + _fieldSuffix;
            // The order of these lines does not matter, since each one reads only a delimiter and
            // its own name field.
            _FIELD_server_actionTime_QUOTED = _fieldPrefix + FIELD_server_actionTime + _fieldSuffix;
        }

        /// <summary>
        /// Plain column names. C# runs these initializers before the constructor body, which is why
        /// the constructor above can read them although they sit below it.
        /// </summary>
        private string FIELD_server_id = "server_id";
        private string FIELD_server_enable = "server_enable";
        private string FIELD_server_errMsg = "server_errMsg";
        private string FIELD_server_errTime = "server_errTime";
        private string FIELD_server_ip = "server_ip";
        private string FIELD_server_order = "server_order";
        private string FIELD_server_port = "server_port";
        private string FIELD_server_regionId = "server_regionId";
        private string FIELD_server_remark = "server_remark";
        private string FIELD_server_status = "server_status";
        private string FIELD_server_tryNum = "server_tryNum";
        private string FIELD_server_type = "server_type";
        private string FIELD_server_actionTime = "server_actionTime";

        /// <summary>
        /// Read-only from outside: there is no setter, and the class writes these only in its
        /// constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_server_id_QUOTED;
        public string FIELD_server_id_QUOTED { get { return _FIELD_server_id_QUOTED; } }
        private string _FIELD_server_enable_QUOTED;
        public string FIELD_server_enable_QUOTED { get { return _FIELD_server_enable_QUOTED; } }
        private string _FIELD_server_errMsg_QUOTED;
        public string FIELD_server_errMsg_QUOTED { get { return _FIELD_server_errMsg_QUOTED; } }
        private string _FIELD_server_errTime_QUOTED;
        public string FIELD_server_errTime_QUOTED { get { return _FIELD_server_errTime_QUOTED; } }
        private string _FIELD_server_ip_QUOTED;
        public string FIELD_server_ip_QUOTED { get { return _FIELD_server_ip_QUOTED; } }
        private string _FIELD_server_order_QUOTED;
        public string FIELD_server_order_QUOTED { get { return _FIELD_server_order_QUOTED; } }
        private string _FIELD_server_port_QUOTED;
        public string FIELD_server_port_QUOTED { get { return _FIELD_server_port_QUOTED; } }
        private string _FIELD_server_regionId_QUOTED;
        public string FIELD_server_regionId_QUOTED { get { return _FIELD_server_regionId_QUOTED; } }
        private string _FIELD_server_remark_QUOTED;
        public string FIELD_server_remark_QUOTED { get { return _FIELD_server_remark_QUOTED; } }
        private string _FIELD_server_status_QUOTED;
        public string FIELD_server_status_QUOTED { get { return _FIELD_server_status_QUOTED; } }
        private string _FIELD_server_tryNum_QUOTED;
        public string FIELD_server_tryNum_QUOTED { get { return _FIELD_server_tryNum_QUOTED; } }
        private string _FIELD_server_type_QUOTED;
        public string FIELD_server_type_QUOTED { get { return _FIELD_server_type_QUOTED; } }
        private string _FIELD_server_actionTime_QUOTED;
        public string FIELD_server_actionTime_QUOTED { get { return _FIELD_server_actionTime_QUOTED; } }
    }
}
