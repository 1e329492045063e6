/*
 * Supplies the dms_attachPdfTask table name and its seven column names, each wrapped in
 * caller-chosen delimiter characters, for assembling query text. The constructor joins the private
 * raw names with the table delimiter pair or the field delimiter pair and stores the results. The
 * public properties only return those stored strings, so the delimiters are fixed once the object
 * exists.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_attachPdfTask

    public class TABLE_dms_attachPdfTask
    {
        /// <summary>
        /// Delimiters as given to the constructor and read only there.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Cached quoted names; nothing outside the constructor assigns them.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_attach_result_QUOTED;
        private string _FIELD_attach_id_QUOTED;
        private string _FIELD_attach_type_QUOTED;
        private string _FIELD_update_time_QUOTED;

        /// <summary>
        /// Raw table name, exposed only in quoted form through TABLE_NAME_QUOTED.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_attachPdfTask";
            }
        }

        /// <summary>
        /// With '[' and ']' this returns "[dms_attachPdfTask]".
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_file_id_QUOTED
        {
            get
            {
                return _FIELD_file_id_QUOTED;
            }
        }

        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }

        public string FIELD_user_id_QUOTED
        {
            get
            {
                return _FIELD_user_id_QUOTED;
            }
        }

        public string FIELD_attach_result_QUOTED
        {
            get
            {
                return _FIELD_attach_result_QUOTED;
            }
        }

        public string FIELD_attach_id_QUOTED
        {
            get
            {
                return _FIELD_attach_id_QUOTED;
            }
        }

        public string FIELD_attach_type_QUOTED
        {
            get
            {
                return _FIELD_attach_type_QUOTED;
            }
        }

        public string FIELD_update_time_QUOTED
        {
            get
            {
                return _FIELD_update_time_QUOTED;
            }
        }

        /// <summary>
        /// Raw column names, set by field initializers before the constructor body uses them. They
        /// must match the real column spelling exactly, because they are inserted unchanged between
        /// the delimiters.
        /// </summary>
        private string FIELD_file_id = "file_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_attach_result = "attach_result";
        private string FIELD_attach_id = "attach_id";
        private string FIELD_attach_type = "attach_type";
        private string FIELD_update_time = "update_time";

        /// <summary>
        /// Because the delimiters are chars, each quoted name is its raw name plus exactly two
        /// characters, and no side can be left empty.
        /// </summary>
        public TABLE_dms_attachPdfTask(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Table pair for the table name; each column line below uses the field pair.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_file_id_QUOTED = _fieldPrefix.ToString() + FIELD_file_id + _fieldSuffix.ToString();
            _FIELD_instance_id_QUOTED = _fieldPrefix.ToString() + FIELD_instance_id + _fieldSuffix.ToString();
            _FIELD_user_id_QUOTED = _fieldPrefix.ToString() + FIELD_user_id + _fieldSuffix.ToString();
            // Example: with '`' on both sides, "attach_result" (13 characters) becomes
            // "`attach_result`" (15 characters).
            _FIELD_attach_result_QUOTED = _fieldPrefix.ToString() + FIELD_attach_result + _fieldSuffix.ToString();
            _FIELD_attach_id_QUOTED = _fieldPrefix.ToString() + FIELD_attach_id + _fieldSuffix.ToString();
            _FIELD_attach_type_QUOTED = _fieldPrefix.ToString() + FIELD_attach_type + _fieldSuffix.ToString();
            // Last of the seven column assignments. A column missing from this block keeps a null
            // cache field, and its property returns null.
            _FIELD_update_time_QUOTED = _fieldPrefix.ToString() + FIELD_update_time + _fieldSuffix.ToString();
        }
    }
}
