/*
 * Prepares delimited identifiers for the dms_unionSyncLog table and its eleven columns, which are
 * public only in their wrapped form through the *_QUOTED getters. The constructor keeps the table
 * delimiters and the field delimiters apart, so the table name and the column names can be wrapped
 * differently. All twelve strings are concatenated in the constructor and never change afterwards.
 * The raw names stay private, which keeps callers from getting an unwrapped column name out of
 * this class.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_unionSyncLog
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_unionSyncLog"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_id_QUOTED;
        public string FIELD_id_QUOTED { get { return _FIELD_id_QUOTED; } }
        /// <summary>
        /// The raw name is written exactly as it will appear between the delimiters. Its case is
        /// kept as is, because the constructor only concatenates and does no conversion.
        /// </summary>
        private string FIELD_id = "id";

        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string FIELD_file_id = "file_id";

        private string _FIELD_file_name_QUOTED;
        public string FIELD_file_name_QUOTED { get { return _FIELD_file_name_QUOTED; } }
        private string FIELD_file_name = "file_name";

        private string _FIELD_folder_name_QUOTED;
        public string FIELD_folder_name_QUOTED { get { return _FIELD_folder_name_QUOTED; } }
        private string FIELD_folder_name = "folder_name";

        private string _FIELD_sync_server_QUOTED;
        public string FIELD_sync_server_QUOTED { get { return _FIELD_sync_server_QUOTED; } }
        private string FIELD_sync_server = "sync_server";

        private string _FIELD_sync_filename_QUOTED;
        public string FIELD_sync_filename_QUOTED { get { return _FIELD_sync_filename_QUOTED; } }
        private string FIELD_sync_filename = "sync_filename";

        private string _FIELD_sync_foldername_QUOTED;
        public string FIELD_sync_foldername_QUOTED { get { return _FIELD_sync_foldername_QUOTED; } }
        private string FIELD_sync_foldername = "sync_foldername";

        private string _FIELD_sync_starttime_QUOTED;
        public string FIELD_sync_starttime_QUOTED { get { return _FIELD_sync_starttime_QUOTED; } }
        private string FIELD_sync_starttime = "sync_starttime";

        private string _FIELD_sync_endtime_QUOTED;
        public string FIELD_sync_endtime_QUOTED { get { return _FIELD_sync_endtime_QUOTED; } }
        private string FIELD_sync_endtime = "sync_endtime";

        private string _FIELD_op_result_QUOTED;
        public string FIELD_op_result_QUOTED { get { return _FIELD_op_result_QUOTED; } }
        private string FIELD_op_result = "op_result";

        private string _FIELD_op_message_QUOTED;
        public string FIELD_op_message_QUOTED { get { return _FIELD_op_message_QUOTED; } }
        private string FIELD_op_message = "op_message";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Any char is accepted without a check. Passing '\0' inserts a NUL character rather than
        /// leaving the side bare, so every result is always the name's length plus two.
        /// </summary>
        public TABLE_dms_unionSyncLog(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // The table name uses the table delimiters. Every column below uses the field
            // delimiters instead, so with '[' ']' for tables and '`' '`' for fields, this yields
            // "[dms_unionSyncLog]" while the id column becomes "`id`".
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_id_QUOTED = this._fieldPrefix + this.FIELD_id + this._fieldSuffix;
            this._FIELD_file_id_QUOTED = this._fieldPrefix + this.FIELD_file_id + this._fieldSuffix;
            this._FIELD_file_name_QUOTED = this._fieldPrefix + this.FIELD_file_name + this._fieldSuffix;
            this._FIELD_folder_name_QUOTED = this._fieldPrefix + this.FIELD_folder_name + this._fieldSuffix;
            // This column shares the name sync_server with the dms_unionSync class. The two
            // classes build their strings separately, so each one reflects only the delimiters
            // passed to its own constructor.
            this._FIELD_sync_server_QUOTED = this._fieldPrefix + this.FIELD_sync_server + this._fieldSuffix;
            this._FIELD_sync_filename_QUOTED = this._fieldPrefix + this.FIELD_sync_filename + this._fieldSuffix;
            this._FIELD_sync_foldername_QUOTED = this._fieldPrefix + this.FIELD_sync_foldername + this._fieldSuffix;
            this._FIELD_sync_starttime_QUOTED = this._fieldPrefix + this.FIELD_sync_starttime + this._fieldSuffix;
            this._FIELD_sync_endtime_QUOTED = this._fieldPrefix + this.FIELD_sync_endtime + this._fieldSuffix;
            this._FIELD_op_result_QUOTED = this._fieldPrefix + this.FIELD_op_result + this._fieldSuffix;
            // The last assignment in the constructor. A column added to this class needs both its
            // raw field and a matching line here, or its getter returns null.
            this._FIELD_op_message_QUOTED = this._fieldPrefix + this.FIELD_op_message + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
