/*
 * Builds the quoted table name and four quoted column names for the table named by TABLE_NAME,
 * wrapping each raw name in the delimiter chars passed to the constructor. The column set,
 * perm_id, user_id, meta_attr_id and perm_data, matches that of TABLE_user_meta_attr_perm exactly;
 * only the table name differs. All quoted strings are built once in the constructor and only
 * returned afterwards, so an instance does not change once built.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_user_meta_type_perm
    {
        /// <summary>
        /// Used only in the constructor; the quoted strings are not rebuilt from them later.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        /// <summary>
        /// 表名
        /// </summary>
        private string TABLE_NAME
        {
            // This getter returns the full string TABLE_user_meta_type_perm, and the constructor
            // quotes exactly that string.
            get { return "TABLE_user_meta_type_perm"; }
        }
        /// <summary>
        /// 表名（带前缀、后缀）
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return this._TABLE_NAME_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——perm_id
        /// </summary>
        private string FIELD_perm_id = "perm_id";
        private string _FIELD_perm_id_QUOTED;
        public string FIELD_perm_id_QUOTED
        {
            get
            {
                return this._FIELD_perm_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——user_id
        /// </summary>
        private string FIELD_user_id = "user_id";
        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED
        {
            get
            {
                return this._FIELD_user_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——meta_attr_id
        /// </summary>
        private string FIELD_meta_attr_id = "meta_attr_id";
        private string _FIELD_meta_attr_id_QUOTED;
        public string FIELD_meta_attr_id_QUOTED
        {
            get
            {
                return this._FIELD_meta_attr_id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——perm_data
        /// </summary>
        private string FIELD_perm_data = "perm_data";
        private string _FIELD_perm_data_QUOTED;
        public string FIELD_perm_data_QUOTED
        {
            get
            {
                return this._FIELD_perm_data_QUOTED;
            }
        }
        /// <summary>
        /// Raw column names are set by field initializers before this body runs; the delimiters are
        /// used as given, without checks.
        /// </summary>
        public TABLE_user_meta_type_perm(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: with '`' on both sides the quoted table name is
            // `TABLE_user_meta_type_perm`.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_perm_id_QUOTED = _fieldPrefix.ToString() + FIELD_perm_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix.ToString() + FIELD_user_id + _fieldSuffix;
            // Appending the char suffix adds its character: '[' and ']' give [meta_attr_id].
            _FIELD_meta_attr_id_QUOTED = _fieldPrefix.ToString() + FIELD_meta_attr_id + _fieldSuffix;
            _FIELD_perm_data_QUOTED = _fieldPrefix.ToString() + FIELD_perm_data + _fieldSuffix;
        }

    }
}
