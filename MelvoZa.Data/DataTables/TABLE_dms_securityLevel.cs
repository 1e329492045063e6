/*
 * Supplies the table name dms_securityLevel and its columns securityLevel_id, securityLevel_name
 * and securityLevel_degree, wrapped in the delimiters passed to the constructor. All four strings
 * are built once there and read back through getter-only properties.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_securityLevel
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_securityLevel";

        public TABLE_dms_securityLevel(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: '[' and ']' for the table with '`' for fields give [dms_securityLevel] and
            // `securityLevel_degree`. The mixed case passes through unchanged.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_securityLevel_id_QUOTED = _fieldPrefix + FIELD_securityLevel_id + _fieldSuffix;
            _FIELD_securityLevel_name_QUOTED = _fieldPrefix + FIELD_securityLevel_name + _fieldSuffix;
            _FIELD_securityLevel_degree_QUOTED = _fieldPrefix + FIELD_securityLevel_degree + _fieldSuffix;
        }

        /// <summary>
        /// These initializers run before the constructor body, which is why the constructor can
        /// read them although they are declared after it.
        /// </summary>
        private string FIELD_securityLevel_id = "securityLevel_id";
        private string FIELD_securityLevel_name = "securityLevel_name";
        private string FIELD_securityLevel_degree = "securityLevel_degree";

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_securityLevel_id_QUOTED;
        public string FIELD_securityLevel_id_QUOTED { get { return _FIELD_securityLevel_id_QUOTED; } }
        private string _FIELD_securityLevel_name_QUOTED;
        public string FIELD_securityLevel_name_QUOTED { get { return _FIELD_securityLevel_name_QUOTED; } }
        private string _FIELD_securityLevel_degree_QUOTED;
        public string FIELD_securityLevel_degree_QUOTED { get { return _FIELD_securityLevel_degree_QUOTED; } }
    }
}
