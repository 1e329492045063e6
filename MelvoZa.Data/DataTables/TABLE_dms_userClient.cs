/*
 * Keeps one table name and four column names, each wrapped in caller-chosen quote characters for
 * use in SQL text. The constructor stores the characters and joins every unquoted name with them
 * once, and the public getters return those joined strings unchanged. The table name uses its own
 * prefix and suffix, while the four columns share the field pair.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_userClient
    {
        /// <summary>
        /// These are read only by the constructor, so reassigning them afterward would not change
        /// the cached names.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_userClient"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        /// <summary>
        /// Each column has three members: the cached quoted string, its public getter, and the
        /// unquoted name it is built from.
        /// </summary>
        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED { get { return _FIELD_user_id_QUOTED; } }
        private string FIELD_user_id = "user_id";

        private string _FIELD_client_name_QUOTED;
        public string FIELD_client_name_QUOTED { get { return _FIELD_client_name_QUOTED; } }
        private string FIELD_client_name = "client_name";

        private string _FIELD_client_ip_QUOTED;
        public string FIELD_client_ip_QUOTED { get { return _FIELD_client_ip_QUOTED; } }
        private string FIELD_client_ip = "client_ip";

        private string _FIELD_client_macAddress_QUOTED;
        public string FIELD_client_macAddress_QUOTED { get { return _FIELD_client_macAddress_QUOTED; } }
        private string FIELD_client_macAddress = "client_macAddress";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Builds and caches the quoted names from the given characters. They are not recomputed
        /// later, so one instance serves one quoting style.
        /// </summary>
        public TABLE_dms_userClient(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            // These must be stored before the region below, which reads the characters back
            // through these fields.
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // char + string + char concatenates as text: '"' + "dms_userClient" + '"' gives
            // "\"dms_userClient\"".
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            // The unquoted names are set by field initializers, which run before this constructor
            // body.
            this._FIELD_user_id_QUOTED = this._fieldPrefix + this.FIELD_user_id + this._fieldSuffix;
            this._FIELD_client_name_QUOTED = this._fieldPrefix + this.FIELD_client_name + this._fieldSuffix;
            this._FIELD_client_ip_QUOTED = this._fieldPrefix + this.FIELD_client_ip + this._fieldSuffix;
            // The mixed-case name is wrapped as written, so with '[' and ']' this gives
            // "[client_macAddress]".
            this._FIELD_client_macAddress_QUOTED = this._fieldPrefix + this.FIELD_client_macAddress + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
