/*
 * Supplies quoted table and column identifiers for dms_shareToMe and its four columns, each built
 * once in the constructor from the raw name and the caller's delimiter characters and exposed
 * read-only.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_shareToMe
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		private string TABLE_NAME = "dms_shareToMe";
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        private string FIELD_share_id = "share_id";
        private string _FIELD_share_id_QUOTED;
        public string FIELD_share_id_QUOTED
        {
            get { return _FIELD_share_id_QUOTED; }
        }
        private string FIELD_user_id = "user_id";
        private string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED
        {
            get { return _FIELD_user_id_QUOTED; }
        }
        private string FIELD_share_user_id = "share_user_id";
        private string _FIELD_share_user_id_QUOTED;
        public string FIELD_share_user_id_QUOTED
        {
            get { return _FIELD_share_user_id_QUOTED; }
        }
        private string FIELD_share_user_name = "share_user_name";
        private string _FIELD_share_user_name_QUOTED;
        public string FIELD_share_user_name_QUOTED
        {
            get { return _FIELD_share_user_name_QUOTED; }
        }
        /// <summary>
        /// Table and field delimiters are separate parameters, so the table can be quoted with one
        /// pair, for example '[' and ']', and its columns with another.
        /// </summary>
        public TABLE_dms_shareToMe(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            // user_id is built before share_id, unlike the declaration order; each line stands
            // alone, so reordering them changes nothing.
            this._FIELD_user_id_QUOTED = this._fieldPrefix + FIELD_user_id + this._fieldSuffix;
            this._FIELD_share_id_QUOTED = this._fieldPrefix + FIELD_share_id + this._fieldSuffix;
            this._FIELD_share_user_id_QUOTED = this._fieldPrefix + FIELD_share_user_id + this._fieldSuffix;
            // With fieldPrefix '`' and fieldSuffix '`' this gives `share_user_name`; every column
            // property is set by the time the constructor ends.
            this._FIELD_share_user_name_QUOTED = this._fieldPrefix + FIELD_share_user_name + this._fieldSuffix;
        }
    }
}
