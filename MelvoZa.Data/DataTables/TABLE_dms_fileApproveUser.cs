/*
 * Builds delimited forms of one table name and its two column names once, in the constructor, from
 * four caller-supplied delimiter characters, and exposes them through read-only properties.
 * Nothing writes to them afterwards, so each instance holds one fixed set of names for one quoting
 * style.
 */
using System;
using System.Data.Common;
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileApproveUser
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME = "dms_fileApproveUser";

        private string _TABLE_NAME_QUOTED;

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; }}

        private string FIELD_file_id = "file_id";

        private string _FIELD_file_id_QUOTED;

        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; }}

        private string FIELD_user_id = "user_id";

        private string _FIELD_user_id_QUOTED;

        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; }}


        /// <summary>
        /// Field initializers run before this body, so the raw names are already set when they are
        /// wrapped; for example, '[' and ']' turn the table into [dms_fileApproveUser] and the
        /// second column into [user_id].
        /// </summary>
        public TABLE_dms_fileApproveUser(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = String.Concat(_tablePrefix, TABLE_NAME, _tableSuffix);
            _FIELD_file_id_QUOTED = String.Concat(_fieldPrefix, FIELD_file_id, _fieldSuffix);
            _FIELD_user_id_QUOTED = String.Concat(_fieldPrefix, FIELD_user_id, _fieldSuffix);
        }
    }
}
