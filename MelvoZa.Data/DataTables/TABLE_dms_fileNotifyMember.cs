/*
 * Produces the delimited forms of the dms_fileNotifyMember table name and its three column names
 * once, in the constructor. It exposes them through getters that only return the stored strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileNotifyMember
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string TABLE_NAME { get { return "dms_fileNotifyMember"; } }
        private string FIELD_notify_id = "notify_id";
        private string FIELD_notify_memberType = "notify_memberType";
        private string FIELD_notify_memberId = "notify_memberId";
        private string _FIELD_notify_id_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_notify_id_QUOTED { get { return _FIELD_notify_id_QUOTED; } }
        private string _FIELD_notify_memberType_QUOTED;
        public string FIELD_notify_memberType_QUOTED { get { return _FIELD_notify_memberType_QUOTED; } }
        private string _FIELD_notify_memberId_QUOTED;
        public string FIELD_notify_memberId_QUOTED { get { return _FIELD_notify_memberId_QUOTED; } }

        /// <summary>
        /// The table pair and the field pair are separate arguments, so the table can be quoted in
        /// one style and the columns in another. For example, '[' and ']' for the table and '"'
        /// twice for the columns.
        /// </summary>
        public TABLE_dms_fileNotifyMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Given the same field characters, notify_id comes out as the same text here as on
            // TABLE_dms_fileNotify.
            _FIELD_notify_id_QUOTED = _fieldPrefix + FIELD_notify_id + _fieldSuffix;
            _FIELD_notify_memberType_QUOTED = _fieldPrefix + FIELD_notify_memberType + _fieldSuffix;
            _FIELD_notify_memberId_QUOTED = _fieldPrefix + FIELD_notify_memberId + _fieldSuffix;
        }
    }

}
