/*
 * Supplies the quoted name of table dms_fileSubscription and of its four columns, each formed as
 * prefix char, raw name, suffix char. The constructor computes all quoted strings from the raw
 * names held in private fields, and the getters just return them, so repeated reads build no new
 * strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileSubscription
    {
        private string TABLE_NAME = "dms_fileSubscription";

        /// <summary>
        /// Table quoting uses its own prefix and suffix, separate from the column quoting, so the
        /// two may differ.
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_subscription_id_QUOTED
        {
            get { return _FIELD_subscription_id_QUOTED; }
        }
        public string FIELD_file_id_QUOTED
        {
            get { return _FIELD_file_id_QUOTED; }
        }
        public string FIELD_user_id_QUOTED
        {
            get { return _FIELD_user_id_QUOTED; }
        }
        public string FIELD_sub_notifyType_QUOTED
        {
            get { return _FIELD_sub_notifyType_QUOTED; }
        }

        private string FIELD_subscription_id = "subscription_id";
        private string FIELD_file_id = "file_id";
        private string FIELD_user_id = "user_id";
        private string FIELD_sub_notifyType = "sub_notifyType";

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_subscription_id_QUOTED;
        private string _FIELD_file_id_QUOTED;
        private string _FIELD_user_id_QUOTED;
        private string _FIELD_sub_notifyType_QUOTED;

        /// <summary>
        /// Field initializers such as FIELD_user_id run before this body, so the raw names are
        /// already set when the concatenations run; with a double quote as both field chars,
        /// user_id comes out enclosed in double quotes.
        /// </summary>
        public TABLE_dms_fileSubscription(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_subscription_id_QUOTED = _fieldPrefix + FIELD_subscription_id + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_sub_notifyType_QUOTED = _fieldPrefix + FIELD_sub_notifyType + _fieldSuffix;

        }
    }
}
