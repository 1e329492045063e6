/*
 * Builds the quoted table name and the four quoted column names of the user_meta_attr_perm table,
 * wrapping each raw name in the delimiter chars given to the constructor. Every quoted string is
 * computed once in the constructor and afterwards only returned by the public properties, so an
 * instance does not change once built.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_user_meta_attr_perm
    {
        /// <summary>
        /// Read only by the constructor when it builds the quoted names.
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
            // Raw table name; callers see only the quoted form through TABLE_NAME_QUOTED.
            get { return "user_meta_attr_perm"; }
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
        /// The raw column fields are filled by their initializers before this body runs, so the
        /// concatenations below see the real names; no delimiter is validated.
        /// </summary>
        public TABLE_user_meta_attr_perm(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: with '[' and ']' this yields [user_meta_attr_perm].
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            // The char suffix is added as a character: with '`' delimiters this gives `perm_id`.
            _FIELD_perm_id_QUOTED = _fieldPrefix.ToString() + FIELD_perm_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix.ToString() + FIELD_user_id + _fieldSuffix;
            _FIELD_meta_attr_id_QUOTED = _fieldPrefix.ToString() + FIELD_meta_attr_id + _fieldSuffix;
            _FIELD_perm_data_QUOTED = _fieldPrefix.ToString() + FIELD_perm_data + _fieldSuffix;
        }

    }
}
