/*
 * Wraps the table name dms_relationshipFileToFile and its three column names, file_id,
 * related_file_id and relation_type, in caller-chosen delimiters, once, when an instance is built.
 * The properties return those stored strings for use in SQL text.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_relationshipFileToFile
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_relationshipFileToFile";

        public TABLE_dms_relationshipFileToFile(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: with '`' for all four delimiters the properties read
            // `dms_relationshipFileToFile` and `related_file_id`. The mixed-case table name is
            // kept as written.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_related_file_id_QUOTED = _fieldPrefix + FIELD_related_file_id + _fieldSuffix;
            _FIELD_relation_type_QUOTED = _fieldPrefix + FIELD_relation_type + _fieldSuffix;
        }

        /// <summary>
        /// These initializers run before the constructor body, so they are set when it reads them.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_related_file_id = "related_file_id";
        private string FIELD_relation_type = "relation_type";

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_related_file_id_QUOTED;
        public string FIELD_related_file_id_QUOTED { get { return _FIELD_related_file_id_QUOTED; } }
        private string _FIELD_relation_type_QUOTED;
        public string FIELD_relation_type_QUOTED { get { return _FIELD_relation_type_QUOTED; } }
    }
}
