/*
 * Builds, once per instance, the delimited names of the dms_fileMail table and its thirteen
 * columns for use in query text. The constructor takes four delimiter characters, wraps the table
 * name in the table pair and each column name in the field pair, and stores the results. The
 * public *_QUOTED properties only hand back those stored strings. Nothing can reassign them
 * afterwards, so every read from one instance sees the same text.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileMail
    {
        /// <summary>
        /// The table pair and the field pair are separate, so table and column names can use
        /// different delimiters. Each is a single char, so exactly one character sits on each side
        /// of a name.
        /// </summary>
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// A literal returned on each read and never exposed itself; outside code sees only the
        /// delimited form.
        /// </summary>
        private string TABLE_NAME { get { return "dms_fileMail"; } }
        /// <summary>
        /// Field initializers run before the constructor body, so these raw names are already set
        /// when the constructor concatenates them below.
        /// </summary>
        private string FIELD_mail_id = "mail_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_mail_to = "mail_to";
        private string FIELD_mail_subject = "mail_subject";
        private string FIELD_mail_body = "mail_body";
        private string FIELD_mail_expiredTime = "mail_expiredTime";
        private string FIELD_mail_security = "mail_security";
        private string FIELD_mail_code = "mail_code";
        private string FIELD_mail_addTime = "mail_addTime";
        private string FIELD_mail_sendTime = "mail_sendTime";
        private string FIELD_mail_state = "mail_state";
        private string FIELD_mail_description = "mail_description";
        private string FIELD_mail_password = "mail_password";
        private string _FIELD_mail_id_QUOTED;
        /// <summary>
        /// These getters have no setter and return whatever the constructor stored, so a caller
        /// needing other delimiters must create a new instance.
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_mail_id_QUOTED { get { return _FIELD_mail_id_QUOTED; } }
        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        private string _FIELD_mail_to_QUOTED;
        public string FIELD_mail_to_QUOTED { get { return _FIELD_mail_to_QUOTED; } }
        private string _FIELD_mail_subject_QUOTED;
        public string FIELD_mail_subject_QUOTED { get { return _FIELD_mail_subject_QUOTED; } }
        private string _FIELD_mail_body_QUOTED;
        public string FIELD_mail_body_QUOTED { get { return _FIELD_mail_body_QUOTED; } }
        private string _FIELD_mail_expiredTime_QUOTED;
        public string FIELD_mail_expiredTime_QUOTED { get { return _FIELD_mail_expiredTime_QUOTED; } }
        private string _FIELD_mail_security_QUOTED;
        public string FIELD_mail_security_QUOTED { get { return _FIELD_mail_security_QUOTED; } }
        private string _FIELD_mail_code_QUOTED;
        public string FIELD_mail_code_QUOTED { get { return _FIELD_mail_code_QUOTED; } }
        private string _FIELD_mail_addTime_QUOTED;
        public string FIELD_mail_addTime_QUOTED { get { return _FIELD_mail_addTime_QUOTED; } }
        private string _FIELD_mail_sendTime_QUOTED;
        public string FIELD_mail_sendTime_QUOTED { get { return _FIELD_mail_sendTime_QUOTED; } }
        private string _FIELD_mail_state_QUOTED;
        public string FIELD_mail_state_QUOTED { get { return _FIELD_mail_state_QUOTED; } }
        private string _FIELD_mail_description_QUOTED;
        public string FIELD_mail_description_QUOTED { get { return _FIELD_mail_description_QUOTED; } }
        private string _FIELD_mail_password_QUOTED;
        public string FIELD_mail_password_QUOTED { get { return _FIELD_mail_password_QUOTED; } }

        public TABLE_dms_fileMail(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Because TABLE_NAME is a string, char + string + char concatenates text instead of
            // adding char codes; with '[' and ']' this yields [dms_fileMail]. Keep the name as the
            // second operand, because two leading chars would be summed as numbers first.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Columns get the field pair, not the table pair; with a backtick on both sides
            // mail_id becomes `mail_id`. A '\0' delimiter is kept as a character in the result,
            // not dropped.
            _FIELD_mail_id_QUOTED = _fieldPrefix + FIELD_mail_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_mail_to_QUOTED = _fieldPrefix + FIELD_mail_to + _fieldSuffix;
            _FIELD_mail_subject_QUOTED = _fieldPrefix + FIELD_mail_subject + _fieldSuffix;
            _FIELD_mail_body_QUOTED = _fieldPrefix + FIELD_mail_body + _fieldSuffix;
            _FIELD_mail_expiredTime_QUOTED = _fieldPrefix + FIELD_mail_expiredTime + _fieldSuffix;
            _FIELD_mail_security_QUOTED = _fieldPrefix + FIELD_mail_security + _fieldSuffix;
            _FIELD_mail_code_QUOTED = _fieldPrefix + FIELD_mail_code + _fieldSuffix;
            _FIELD_mail_addTime_QUOTED = _fieldPrefix + FIELD_mail_addTime + _fieldSuffix;
            _FIELD_mail_sendTime_QUOTED = _fieldPrefix + FIELD_mail_sendTime + _fieldSuffix;
            _FIELD_mail_state_QUOTED = _fieldPrefix + FIELD_mail_state + _fieldSuffix;
            _FIELD_mail_description_QUOTED = _fieldPrefix + FIELD_mail_description + _fieldSuffix;
            _FIELD_mail_password_QUOTED = _fieldPrefix + FIELD_mail_password + _fieldSuffix;
        }
    }

}
