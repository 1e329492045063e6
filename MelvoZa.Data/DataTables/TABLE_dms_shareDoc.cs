/*
 * Gives quoted identifier text for the dms_shareDoc table and its five columns, built once in the
 * constructor by wrapping each raw name in the supplied table or field delimiter characters, then
 * read through get-only properties.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_shareDoc
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		/// <summary>
		/// The raw table name is private; only the delimited form below leaves the class.
		/// </summary>
		private string TABLE_NAME = "dms_shareDoc";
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
        private string FIELD_entry_type = "entry_type";
        private string _FIELD_entry_type_QUOTED;
        public string FIELD_entry_type_QUOTED
        {
            get { return _FIELD_entry_type_QUOTED; }
        }
        private string FIELD_entry_id = "entry_id";
        private string _FIELD_entry_id_QUOTED;
        public string FIELD_entry_id_QUOTED
        {
            get { return _FIELD_entry_id_QUOTED; }
        }
        private string FIELD_folder_id = "folder_id";
        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED
        {
            get { return _FIELD_folder_id_QUOTED; }
        }
        private string FIELD_entry_name = "entry_name";
        private string _FIELD_entry_name_QUOTED;
        public string FIELD_entry_name_QUOTED
        {
            get { return _FIELD_entry_name_QUOTED; }
        }
        /// <summary>
        /// Both delimiters of a pair are always added, whatever char is passed, so callers choose
        /// the quoting style purely by the characters they supply.
        /// </summary>
        public TABLE_dms_shareDoc(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // char + string + char concatenates to a string: tablePrefix '[' and tableSuffix ']'
            // give "[dms_shareDoc]".
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_share_id_QUOTED = this._fieldPrefix + FIELD_share_id + this._fieldSuffix;
            this._FIELD_entry_type_QUOTED = this._fieldPrefix + FIELD_entry_type + this._fieldSuffix;
            this._FIELD_entry_id_QUOTED = this._fieldPrefix + FIELD_entry_id + this._fieldSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + FIELD_folder_id + this._fieldSuffix;
            // All five column properties are assigned in this block, so none of them is null after
            // construction.
            this._FIELD_entry_name_QUOTED = this._fieldPrefix + FIELD_entry_name + this._fieldSuffix;
        }
    }
}
