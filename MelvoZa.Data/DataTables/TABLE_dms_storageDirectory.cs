/*
 * Builds quoted identifier text for the dms_storageDirectory table and its thirteen columns. The
 * constructor stores the four delimiter characters, then wraps the table name in the table pair
 * and each column name in the field pair, saving every result in a private field. Get-only
 * properties return those saved strings, so the text is computed once per instance and stays the
 * same afterwards; building queries with another quoting style requires constructing another
 * instance.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// The class deals only in identifier names; column values such as those of dir_userPassword or
	/// dir_port never pass through it, only the quoted column names do.
	/// </summary>
	public class TABLE_dms_storageDirectory
    {
        /// <summary>
        /// Table and field delimiters are kept apart so the table name can be quoted differently
        /// from its columns.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		private string TABLE_NAME = "dms_storageDirectory";
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        private string FIELD_dir_id = "dir_id";
        private string _FIELD_dir_id_QUOTED;
        public string FIELD_dir_id_QUOTED
        {
            get { return _FIELD_dir_id_QUOTED; }
        }
        private string FIELD_area_id = "area_id";
        private string _FIELD_area_id_QUOTED;
        public string FIELD_area_id_QUOTED
        {
            get { return _FIELD_area_id_QUOTED; }
        }
        private string FIELD_server_id = "server_id";
        private string _FIELD_server_id_QUOTED;
        public string FIELD_server_id_QUOTED
        {
            get { return _FIELD_server_id_QUOTED; }
        }
        private string FIELD_dir_path = "dir_path";
        private string _FIELD_dir_path_QUOTED;
        public string FIELD_dir_path_QUOTED
        {
            get { return _FIELD_dir_path_QUOTED; }
        }
        private string FIELD_dir_sortOrder = "dir_sortOrder";
        private string _FIELD_dir_sortOrder_QUOTED;
        public string FIELD_dir_sortOrder_QUOTED
        {
            get { return _FIELD_dir_sortOrder_QUOTED; }
        }
        /// <summary>
        /// dir_maxSize and dir_usedSize are handled exactly like the text columns; the class knows
        /// nothing of column types, only names.
        /// </summary>
        private string FIELD_dir_maxSize = "dir_maxSize";
        private string _FIELD_dir_maxSize_QUOTED;
        public string FIELD_dir_maxSize_QUOTED
        {
            get { return _FIELD_dir_maxSize_QUOTED; }
        }
        private string FIELD_dir_usedSize = "dir_usedSize";
        private string _FIELD_dir_usedSize_QUOTED;
        public string FIELD_dir_usedSize_QUOTED
        {
            get { return _FIELD_dir_usedSize_QUOTED; }
        }
        private string FIELD_dir_modifyTime = "dir_modifyTime";
        private string _FIELD_dir_modifyTime_QUOTED;
        public string FIELD_dir_modifyTime_QUOTED
        {
            get { return _FIELD_dir_modifyTime_QUOTED; }
        }
        private string FIELD_dir_userName = "dir_userName";
        private string _FIELD_dir_userName_QUOTED;
        public string FIELD_dir_userName_QUOTED
        {
            get { return _FIELD_dir_userName_QUOTED; }
        }
        private string FIELD_dir_userPassword = "dir_userPassword";
        private string _FIELD_dir_userPassword_QUOTED;
        public string FIELD_dir_userPassword_QUOTED
        {
            get { return _FIELD_dir_userPassword_QUOTED; }
        }
        private string FIELD_dir_type = "dir_type";
        private string _FIELD_dir_type_QUOTED;
        public string FIELD_dir_type_QUOTED
        {
            get { return _FIELD_dir_type_QUOTED; }
        }
        private string FIELD_dir_port = "dir_port";
        private string _FIELD_dir_port_QUOTED;
        public string FIELD_dir_port_QUOTED
        {
            get { return _FIELD_dir_port_QUOTED; }
        }
        private string FIELD_dir_storageType = "dir_storageType";
        private string _FIELD_dir_storageType_QUOTED;
        public string FIELD_dir_storageType_QUOTED
        {
            get { return _FIELD_dir_storageType_QUOTED; }
        }
        /// <summary>
        /// Every delimiter char is always added, whatever it is; for example pass '[' and ']' for
        /// bracket quoting, or '"' twice for double-quoted identifiers.
        /// </summary>
        public TABLE_dms_storageDirectory(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // The middle operand is a string, so this is concatenation: with '[' and ']' it gives
            // "[dms_storageDirectory]".
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            // With fieldPrefix '[' and fieldSuffix ']', dir_id becomes "[dir_id]"; the same
            // pattern repeats for each of the thirteen columns below.
            this._FIELD_dir_id_QUOTED = this._fieldPrefix + FIELD_dir_id + this._fieldSuffix;
            this._FIELD_area_id_QUOTED = this._fieldPrefix + FIELD_area_id + this._fieldSuffix;
            this._FIELD_server_id_QUOTED = this._fieldPrefix + FIELD_server_id + this._fieldSuffix;
            this._FIELD_dir_path_QUOTED = this._fieldPrefix + FIELD_dir_path + this._fieldSuffix;
            this._FIELD_dir_sortOrder_QUOTED = this._fieldPrefix + FIELD_dir_sortOrder + this._fieldSuffix;
            this._FIELD_dir_maxSize_QUOTED = this._fieldPrefix + FIELD_dir_maxSize + this._fieldSuffix;
            this._FIELD_dir_usedSize_QUOTED = this._fieldPrefix + FIELD_dir_usedSize + this._fieldSuffix;
            this._FIELD_dir_modifyTime_QUOTED = this._fieldPrefix + FIELD_dir_modifyTime + this._fieldSuffix;
            this._FIELD_dir_userName_QUOTED = this._fieldPrefix + FIELD_dir_userName + this._fieldSuffix;
            this._FIELD_dir_userPassword_QUOTED = this._fieldPrefix + FIELD_dir_userPassword + this._fieldSuffix;
            this._FIELD_dir_type_QUOTED = this._fieldPrefix + FIELD_dir_type + this._fieldSuffix;
            this._FIELD_dir_port_QUOTED = this._fieldPrefix + FIELD_dir_port + this._fieldSuffix;
            // This is the last of the thirteen column assignments; after it every property holds
            // its final non-null string.
            this._FIELD_dir_storageType_QUOTED = this._fieldPrefix + FIELD_dir_storageType + this._fieldSuffix;
        }
    }
}
