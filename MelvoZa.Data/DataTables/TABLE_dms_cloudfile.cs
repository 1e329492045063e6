/*
 * Produces the dms_cloudfile table name and its seven column names, each enclosed in caller-chosen
 * delimiter characters, for use in query text. The constructor combines the fixed raw names with
 * either the table delimiter pair or the field delimiter pair and caches every result. The public
 * properties return those cached strings unchanged, so one instance always yields the same
 * identifiers.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_cloudfile
    {
        /// <summary>
        /// Delimiters from the constructor; they are read only while the cache is built.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_Id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_storageFolderId_QUOTED;
        private string _FIELD_lastFolderId_QUOTED;
        private string _FIELD_user_lang_QUOTED;
        private string _FIELD_updatetime_QUOTED;
        private string _FIELD_remark_QUOTED;
        /// <summary>
        /// Raw table name; private so callers only see the quoted version.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_cloudfile";
            }
        }
        /// <summary>
        /// With '"' on both sides this returns "\"dms_cloudfile\"".
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        /// <summary>
        /// Even the two-letter column gets full quoting; with '[' and ']' it becomes "[Id]".
        /// </summary>
        public string FIELD_Id_QUOTED
        {
            get
            {
                return _FIELD_Id_QUOTED;
            }
        }
        public string FIELD_user_id_QUOTED
        {
            get
            {
                return _FIELD_user_id_QUOTED;
            }
        }
        public string FIELD_storageFolderId_QUOTED
        {
            get
            {
                return _FIELD_storageFolderId_QUOTED;
            }
        }
        public string FIELD_lastFolderId_QUOTED
        {
            get
            {
                return _FIELD_lastFolderId_QUOTED;
            }
        }
        public string FIELD_user_lang_QUOTED
        {
            get
            {
                return _FIELD_user_lang_QUOTED;
            }
        }
        public string FIELD_updatetime_QUOTED
        {
            get
            {
                return _FIELD_updatetime_QUOTED;
            }
        }
        public string FIELD_remark_QUOTED
        {
            get
            {
                return _FIELD_remark_QUOTED;
            }
        }
        /// <summary>
        /// Raw column names with their mixed case kept as written. Field initializers set them
        /// before the constructor body runs.
        /// </summary>
        private string FIELD_Id = "Id";
        private string FIELD_user_id = "user_id";
        private string FIELD_storageFolderId = "storageFolderId";
        private string FIELD_lastFolderId = "lastFolderId";
        private string FIELD_user_lang = "user_lang";
        private string FIELD_updatetime = "updatetime";
        private string FIELD_remark = "remark";
        /// <summary>
        /// As chars, the delimiters always add exactly one character per side; a caller wanting
        /// different quoting needs a new instance, since nothing reassigns the cache.
        /// </summary>
        public TABLE_dms_cloudfile(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The table name uses the table pair, and the column lines below use the field pair.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_Id_QUOTED = _fieldPrefix.ToString() + FIELD_Id + _fieldSuffix.ToString();
            _FIELD_user_id_QUOTED = _fieldPrefix.ToString() + FIELD_user_id + _fieldSuffix.ToString();
            _FIELD_storageFolderId_QUOTED = _fieldPrefix.ToString() + FIELD_storageFolderId + _fieldSuffix.ToString();
            _FIELD_lastFolderId_QUOTED = _fieldPrefix.ToString() + FIELD_lastFolderId + _fieldSuffix.ToString();
            _FIELD_user_lang_QUOTED = _fieldPrefix.ToString() + FIELD_user_lang + _fieldSuffix.ToString();
            _FIELD_updatetime_QUOTED = _fieldPrefix.ToString() + FIELD_updatetime + _fieldSuffix.ToString();
            // Last of the seven column assignments. A column left out here keeps a null cache
            // field, and its property returns null.
            _FIELD_remark_QUOTED = _fieldPrefix.ToString() + FIELD_remark + _fieldSuffix.ToString();
        }
    }
}
