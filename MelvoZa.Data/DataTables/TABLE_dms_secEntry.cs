/*
 * Supplies the table name dms_secEntry and its four column names, each wrapped in the delimiter
 * characters given to the constructor. The constructor builds all five strings once and the
 * properties return them, so SQL built from an instance uses one quoting style throughout.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_secEntry
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_secEntry";

        public TABLE_dms_secEntry(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The table and the columns draw on separate delimiter pairs. '[' and ']' for the
            // table with '`' for fields gives [dms_secEntry] and `entry_level`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_entry_type_QUOTED = _fieldPrefix + FIELD_entry_type + _fieldSuffix;
            _FIELD_entry_id_QUOTED = _fieldPrefix + FIELD_entry_id + _fieldSuffix;
            _FIELD_cate_id_QUOTED = _fieldPrefix + FIELD_cate_id + _fieldSuffix;
            _FIELD_entry_level_QUOTED = _fieldPrefix + FIELD_entry_level + _fieldSuffix;
        }

        private string FIELD_entry_type = "entry_type";
        private string FIELD_entry_id = "entry_id";
        /// <summary>
        /// cate_id is also a column name in TABLE_dms_secMem and TABLE_dms_secPerm, and each class
        /// builds its own wrapped copy.
        /// </summary>
        private string FIELD_cate_id = "cate_id";
        private string FIELD_entry_level = "entry_level";

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_entry_type_QUOTED;
        public string FIELD_entry_type_QUOTED { get { return _FIELD_entry_type_QUOTED; } }
        private string _FIELD_entry_id_QUOTED;
        public string FIELD_entry_id_QUOTED { get { return _FIELD_entry_id_QUOTED; } }
        private string _FIELD_cate_id_QUOTED;
        public string FIELD_cate_id_QUOTED { get { return _FIELD_cate_id_QUOTED; } }
        private string _FIELD_entry_level_QUOTED;
        public string FIELD_entry_level_QUOTED { get { return _FIELD_entry_level_QUOTED; } }
    }
}
