/*
 * Builds the delimited names of the dms_filePermTemplate table and its two columns, file_id and
 * template_id, once in the constructor. TABLE_NAME_QUOTED and the two column getters return those
 * strings unchanged.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_filePermTemplate
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string TABLE_NAME { get { return "dms_filePermTemplate"; } }
        private string FIELD_file_id = "file_id";
        private string FIELD_template_id = "template_id";
        private string _FIELD_file_id_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_template_id_QUOTED;
        public string FIELD_template_id_QUOTED { get { return _FIELD_template_id_QUOTED; } }

        public TABLE_dms_filePermTemplate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Concatenating a char, a string and a char yields a string; with a backtick on both
            // sides this gives `dms_filePermTemplate`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Each quoted column depends only on its raw name and the two field characters, so
            // these two lines can be reordered freely.
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_template_id_QUOTED = _fieldPrefix + FIELD_template_id + _fieldSuffix;
        }
    }

}
