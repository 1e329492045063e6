/*
 * Wraps the table name dms_secCate and its two columns, cate_id and cate_name, in the delimiters
 * passed to the constructor, which builds all three strings up front. The properties return them
 * as stored.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_secCate
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_secCate";

        public TABLE_dms_secCate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: with '`' on all sides, TABLE_NAME_QUOTED is `dms_secCate` and
            // FIELD_cate_name_QUOTED is `cate_name`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_cate_id_QUOTED = _fieldPrefix + FIELD_cate_id + _fieldSuffix;
            _FIELD_cate_name_QUOTED = _fieldPrefix + FIELD_cate_name + _fieldSuffix;
        }

        /// <summary>
        /// Initialized before the constructor body runs, so the reads above see these values.
        /// </summary>
        private string FIELD_cate_id = "cate_id";
        private string FIELD_cate_name = "cate_name";

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_cate_id_QUOTED;
        public string FIELD_cate_id_QUOTED { get { return _FIELD_cate_id_QUOTED; } }
        private string _FIELD_cate_name_QUOTED;
        public string FIELD_cate_name_QUOTED { get { return _FIELD_cate_name_QUOTED; } }
    }
}
