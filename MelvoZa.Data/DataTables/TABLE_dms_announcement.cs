/*
 * Supplies the dms_announcement table name and its five column names, each wrapped in delimiter
 * characters chosen by the caller, for use in query text. All the work happens once in the
 * constructor. It joins each fixed raw name with the matching delimiter pair and stores the
 * result, and the public properties only return those stored strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_announcement
    {
        /// <summary>
        /// Delimiters kept from the constructor call; the table pair and the field pair may differ.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_anc_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_anc_title_QUOTED;
        private string _FIELD_anc_content_QUOTED;
        private string _FIELD_anc_createTime_QUOTED;
        /// <summary>
        /// Raw table name used only by the constructor; callers get the quoted TABLE_NAME_QUOTED
        /// instead.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_announcement";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_anc_id_QUOTED
        {
            get
            {
                return _FIELD_anc_id_QUOTED;
            }
        }
        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }
        public string FIELD_anc_title_QUOTED
        {
            get
            {
                return _FIELD_anc_title_QUOTED;
            }
        }
        public string FIELD_anc_content_QUOTED
        {
            get
            {
                return _FIELD_anc_content_QUOTED;
            }
        }
        public string FIELD_anc_createTime_QUOTED
        {
            get
            {
                return _FIELD_anc_createTime_QUOTED;
            }
        }
        /// <summary>
        /// Raw column names. As field initializers they are set before the constructor body runs,
        /// so the concatenations below see them filled in.
        /// </summary>
        private string FIELD_anc_id = "anc_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_anc_title = "anc_title";
        private string FIELD_anc_content = "anc_content";
        private string FIELD_anc_createTime = "anc_createTime";
        /// <summary>
        /// Each quoted name is its raw name plus exactly two characters, one delimiter per side,
        /// because a char always converts to a one-character string.
        /// </summary>
        public TABLE_dms_announcement(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // With tablePrefix '[' and tableSuffix ']' this stores "[dms_announcement]".
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_anc_id_QUOTED = _fieldPrefix.ToString() + FIELD_anc_id + _fieldSuffix.ToString();
            _FIELD_instance_id_QUOTED = _fieldPrefix.ToString() + FIELD_instance_id + _fieldSuffix.ToString();
            _FIELD_anc_title_QUOTED = _fieldPrefix.ToString() + FIELD_anc_title + _fieldSuffix.ToString();
            _FIELD_anc_content_QUOTED = _fieldPrefix.ToString() + FIELD_anc_content + _fieldSuffix.ToString();
            // A column added to the class needs its own line here; otherwise its cache field keeps
            // the default null.
            _FIELD_anc_createTime_QUOTED = _fieldPrefix.ToString() + FIELD_anc_createTime + _fieldSuffix.ToString();
        }
    }
}
