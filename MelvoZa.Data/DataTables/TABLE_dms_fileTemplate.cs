/*
 * Builds quoted identifiers for table dms_fileTemplate and its four columns, using one pair of
 * quote characters for the table and another for the columns. The constructor computes every
 * quoted string up front and the getters return them unchanged, so nothing an instance returns
 * changes after it is created.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileTemplate
    {
        private string TABLE_NAME = "dms_fileTemplate";

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_instance_id_QUOTED
        {
            get { return _FIELD_instance_id_QUOTED; }
        }
        public string FIELD_template_name_QUOTED
        {
            get { return _FIELD_template_name_QUOTED; }
        }
        public string FIELD_template_fileName_QUOTED
        {
            get { return _FIELD_template_fileName_QUOTED; }
        }
        public string FIELD_template_defaultName_QUOTED
        {
            get { return _FIELD_template_defaultName_QUOTED; }
        }

        /// <summary>
        /// Unquoted names exactly as written here; the quoted forms add one char on each side and
        /// change nothing else, including the case in template_fileName.
        /// </summary>
        private string FIELD_instance_id = "instance_id";
        private string FIELD_template_name = "template_name";
        private string FIELD_template_fileName = "template_fileName";
        private string FIELD_template_defaultName = "template_defaultName";

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_template_name_QUOTED;
        private string _FIELD_template_fileName_QUOTED;
        private string _FIELD_template_defaultName_QUOTED;

        /// <summary>
        /// Order matters: the quote chars go into fields first and the concatenations read those
        /// fields. Example with '`' for both field chars: "instance_id" (11 chars) becomes
        /// "`instance_id`" (13 chars).
        /// </summary>
        public TABLE_dms_fileTemplate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_template_name_QUOTED = _fieldPrefix + FIELD_template_name + _fieldSuffix;
            _FIELD_template_fileName_QUOTED = _fieldPrefix + FIELD_template_fileName + _fieldSuffix;
            _FIELD_template_defaultName_QUOTED = _fieldPrefix + FIELD_template_defaultName + _fieldSuffix;

        }
    }
}
