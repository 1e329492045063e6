/*
 * Gives the table name dms_relationshipFileToFolder and its two columns, file_id and
 * related_folder_id, wrapped in the delimiters passed to the constructor. The constructor builds
 * all three strings at once, and the properties return them unchanged.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_relationshipFileToFolder
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_relationshipFileToFolder";

        public TABLE_dms_relationshipFileToFolder(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Char plus string concatenates, so '[' and ']' give [dms_relationshipFileToFolder].
            // Two chars added to each other first would sum as numbers instead.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_related_folder_id_QUOTED = _fieldPrefix + FIELD_related_folder_id + _fieldSuffix;
        }

        /// <summary>
        /// Set before the constructor body runs, although declared after it.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_related_folder_id = "related_folder_id";

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_related_folder_id_QUOTED;
        public string FIELD_related_folder_id_QUOTED { get { return _FIELD_related_folder_id_QUOTED; } }
    }
}
