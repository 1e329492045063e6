/*
 * Holds the delimited forms of the dms_fileMailAttachment table name and its three column names.
 * They are built once in the constructor from four delimiter characters and afterwards returned
 * unchanged by the read-only *_QUOTED properties.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileMailAttachment
    {
        private char _tablePrefix, _tableSuffix, _fieldPrefix, _fieldSuffix;
        private string _TABLE_NAME_QUOTED;
        private string TABLE_NAME { get { return "dms_fileMailAttachment"; } }
        private string FIELD_mail_id = "mail_id";
        private string FIELD_file_verId = "file_verId";
        private string FIELD_file_attachType = "file_attachType";
        private string _FIELD_mail_id_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_mail_id_QUOTED { get { return _FIELD_mail_id_QUOTED; } }
        private string _FIELD_file_verId_QUOTED;
        public string FIELD_file_verId_QUOTED { get { return _FIELD_file_verId_QUOTED; } }
        private string _FIELD_file_attachType_QUOTED;
        public string FIELD_file_attachType_QUOTED { get { return _FIELD_file_attachType_QUOTED; } }

        /// <summary>
        /// The table characters surround only the table name and the field characters only the
        /// column names. Passing '[', ']', '"', '"' gives [dms_fileMailAttachment] for the table
        /// but mail_id in double quotes for the column.
        /// </summary>
        public TABLE_dms_fileMailAttachment(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Given the same field characters, this yields the same text as FIELD_mail_id_QUOTED
            // on TABLE_dms_fileMail.
            _FIELD_mail_id_QUOTED = _fieldPrefix + FIELD_mail_id + _fieldSuffix;
            _FIELD_file_verId_QUOTED = _fieldPrefix + FIELD_file_verId + _fieldSuffix;
            _FIELD_file_attachType_QUOTED = _fieldPrefix + FIELD_file_attachType + _fieldSuffix;
        }
    }

}
