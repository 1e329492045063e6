/*
 * Provides the table name dms_secMem and its columns cate_id, member_type, member_id and
 * member_level, wrapped in delimiters picked by the caller. The constructor stores the pairs and
 * computes every wrapped string in one pass. The properties then return those strings unchanged.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_secMem
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        private string TABLE_NAME = "dms_secMem";

        public TABLE_dms_secMem(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Char plus string concatenates left to right, so '`' + "dms_secMem" + '`' yields
            // `dms_secMem`. A '\0' delimiter would insert a NUL character rather than leave the
            // name bare.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_cate_id_QUOTED = _fieldPrefix + FIELD_cate_id + _fieldSuffix;
            _FIELD_member_type_QUOTED = _fieldPrefix + FIELD_member_type + _fieldSuffix;
            _FIELD_member_id_QUOTED = _fieldPrefix + FIELD_member_id + _fieldSuffix;
            _FIELD_member_level_QUOTED = _fieldPrefix + FIELD_member_level + _fieldSuffix;
        }

        /// <summary>
        /// Declared after the constructor but initialized before its body runs, so the constructor
        /// reads these values.
        /// </summary>
        private string FIELD_cate_id = "cate_id";
        private string FIELD_member_type = "member_type";
        private string FIELD_member_id = "member_id";
        private string FIELD_member_level = "member_level";

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string _FIELD_cate_id_QUOTED;
        public string FIELD_cate_id_QUOTED { get { return _FIELD_cate_id_QUOTED; } }
        private string _FIELD_member_type_QUOTED;
        public string FIELD_member_type_QUOTED { get { return _FIELD_member_type_QUOTED; } }
        private string _FIELD_member_id_QUOTED;
        public string FIELD_member_id_QUOTED { get { return _FIELD_member_id_QUOTED; } }
        private string _FIELD_member_level_QUOTED;
        public string FIELD_member_level_QUOTED { get { return _FIELD_member_level_QUOTED; } }
    }
}
