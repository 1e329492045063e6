/*
 * Produces the quoted name of table dms_fileTag and of its file_id and fileTag_content columns
 * from quote characters given once at construction; the properties only return those precomputed
 * strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileTag
    {
        private string TABLE_NAME = "dms_fileTag";

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_file_id_QUOTED
        {
            get { return _FIELD_file_id_QUOTED; }
        }
        public string FIELD_fileTag_content_QUOTED
        {
            get { return _FIELD_fileTag_content_QUOTED; }
        }

        private string FIELD_file_id = "file_id";
        private string FIELD_fileTag_content = "fileTag_content";

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_fileTag_content_QUOTED;

        /// <summary>
        /// Fields are assigned before the quoted strings because the concatenations read them; with
        /// a double quote as both field chars, fileTag_content becomes the same name wrapped in
        /// double quotes.
        /// </summary>
        public TABLE_dms_fileTag(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_fileTag_content_QUOTED = _fieldPrefix + FIELD_fileTag_content + _fieldSuffix;

        }
    }
}
