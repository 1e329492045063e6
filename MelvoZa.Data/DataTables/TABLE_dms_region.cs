/*
 * Turns the table name dms_region and its nine column names into identifier strings wrapped in
 * delimiter characters chosen by the caller, ready to be spliced into SQL text. The constructor
 * takes the four delimiters and builds the wrapped table name and every wrapped column name in one
 * pass. The read-only properties then return those precomputed strings, so an instance keeps one
 * quoting style for its whole life.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_region
    {
        /// <summary>
        /// The four delimiter characters as passed in. The quoted strings below are built from them
        /// once, in the constructor.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_region";

        /// <summary>
        /// Example: with '`' for both pairs, TABLE_NAME_QUOTED becomes `dms_region` and
        /// FIELD_region_port_QUOTED becomes `region_port`. With '[' and ']' the table reads
        /// [dms_region].
        /// </summary>
        public TABLE_dms_region(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // These lines concatenate because the name in the middle is a string: char plus string
            // appends the char as a character. Writing the two chars next to each other first
            // would add their numeric codes instead.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_region_id_QUOTED = _fieldPrefix + FIELD_region_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_region_name_QUOTED = _fieldPrefix + FIELD_region_name + _fieldSuffix;
            _FIELD_region_type_QUOTED = _fieldPrefix + FIELD_region_type + _fieldSuffix;
            _FIELD_region_server_QUOTED = _fieldPrefix + FIELD_region_server + _fieldSuffix;
            _FIELD_region_port_QUOTED = _fieldPrefix + FIELD_region_port + _fieldSuffix;
            _FIELD_register_code_QUOTED = _fieldPrefix + FIELD_register_code + _fieldSuffix;
            _FIELD_storage_platform_QUOTED = _fieldPrefix + FIELD_storage_platform + _fieldSuffix;
            _FIELD_intranet_address_QUOTED = _fieldPrefix + FIELD_intranet_address + _fieldSuffix;
        }

        /// <summary>
        /// Instance field initializers run before the constructor body, so these names are already
        /// set when the constructor above reads them, even though they are declared after it.
        /// </summary>
        private string FIELD_region_id = "region_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_region_name = "region_name";
        private string FIELD_region_type = "region_type";
        private string FIELD_region_server = "region_server";
        private string FIELD_region_port = "region_port";
        private string FIELD_register_code = "register_code";
        private string FIELD_storage_platform = "storage_platform";
        private string FIELD_intranet_address = "intranet_address";

        /// <summary>
        /// Each backing field has only a getter in front of it and is written only in the
        /// constructor, so a read returns the value built there.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_region_id_QUOTED;
        public string FIELD_region_id_QUOTED { get { return _FIELD_region_id_QUOTED; } }
        private string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        private string _FIELD_region_name_QUOTED;
        public string FIELD_region_name_QUOTED { get { return _FIELD_region_name_QUOTED; } }
        private string _FIELD_region_type_QUOTED;
        public string FIELD_region_type_QUOTED { get { return _FIELD_region_type_QUOTED; } }
        private string _FIELD_region_server_QUOTED;
        public string FIELD_region_server_QUOTED { get { return _FIELD_region_server_QUOTED; } }
        private string _FIELD_region_port_QUOTED;
        public string FIELD_region_port_QUOTED { get { return _FIELD_region_port_QUOTED; } }
        private string _FIELD_register_code_QUOTED;
        public string FIELD_register_code_QUOTED { get { return _FIELD_register_code_QUOTED; } }
        private string _FIELD_storage_platform_QUOTED;
        public string FIELD_storage_platform_QUOTED { get { return _FIELD_storage_platform_QUOTED; } }
        private string _FIELD_intranet_address_QUOTED;
        public string FIELD_intranet_address_QUOTED { get { return _FIELD_intranet_address_QUOTED; } }
    }
}
