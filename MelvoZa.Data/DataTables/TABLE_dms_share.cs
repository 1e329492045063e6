/*
 * Holds the fixed table name dms_share and its sixteen column names, and turns each into a quoted
 * identifier string once, in the constructor, by wrapping it in delimiter characters supplied by
 * the caller. Table names and column names use separate delimiter pairs, so the two kinds of
 * identifier can be quoted differently. After construction the quoted strings never change and are
 * only read through the get-only properties, so one instance can be reused for every query built
 * against this table.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	/// <summary>
	/// Instances carry no row data and exist only to expose delimited identifiers; two instances
	/// built with different delimiters give different text for the same column.
	/// </summary>
	public class TABLE_dms_share
    {
        /// <summary>
        /// The four delimiter characters are kept exactly as the constructor received them; nothing
        /// reads them once the quoted strings have been built.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		/// <summary>
		/// The raw names are private and never exposed unquoted; callers reach them only through
		/// the _QUOTED properties below.
		/// </summary>
		private string TABLE_NAME = "dms_share";
        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// Returns the value computed in the constructor; the getter does no work of its own, so
        /// reading it repeatedly costs nothing and always yields the same string.
        /// </summary>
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
        private string FIELD_share_name = "share_name";
        private string _FIELD_share_name_QUOTED;
        public string FIELD_share_name_QUOTED
        {
            get { return _FIELD_share_name_QUOTED; }
        }
        private string FIELD_share_time = "share_time";
        private string _FIELD_share_time_QUOTED;
        public string FIELD_share_time_QUOTED
        {
            get { return _FIELD_share_time_QUOTED; }
        }
        private string FIELD_share_beginTime = "share_beginTime";
        private string _FIELD_share_beginTime_QUOTED;
        public string FIELD_share_beginTime_QUOTED
        {
            get { return _FIELD_share_beginTime_QUOTED; }
        }
        private string FIELD_share_endTime = "share_endTime";
        private string _FIELD_share_endTime_QUOTED;
        public string FIELD_share_endTime_QUOTED
        {
            get { return _FIELD_share_endTime_QUOTED; }
        }
        private string FIELD_share_permission = "share_permission";
        private string _FIELD_share_permission_QUOTED;
        public string FIELD_share_permission_QUOTED
        {
            get { return _FIELD_share_permission_QUOTED; }
        }
        private string FIELD_share_isRead = "share_isRead";
        private string _FIELD_share_isRead_QUOTED;
        public string FIELD_share_isRead_QUOTED
        {
            get { return _FIELD_share_isRead_QUOTED; }
        }
        private string FIELD_user_name = "user_name";
        private string _FIELD_user_name_QUOTED;
        public string FIELD_user_name_QUOTED
        {
            get { return _FIELD_user_name_QUOTED; }
        }
        private string FIELD_share_doctype = "share_doctype";
        private string _FIELD_share_doctype_QUOTED;
        public string FIELD_share_doctype_QUOTED
        {
            get { return _FIELD_share_doctype_QUOTED; }
        }
        private string FIELD_share_docid = "share_docid";
        private string _FIELD_share_docid_QUOTED;
        public string FIELD_share_docid_QUOTED
        {
            get { return _FIELD_share_docid_QUOTED; }
        }
        private string FIELD_share_docname = "share_docname";
        private string _FIELD_share_docname_QUOTED;
        public string FIELD_share_docname_QUOTED
        {
            get { return _FIELD_share_docname_QUOTED; }
        }
        private string FIELD_share_docnum = "share_docnum";
        private string _FIELD_share_docnum_QUOTED;
        public string FIELD_share_docnum_QUOTED
        {
            get { return _FIELD_share_docnum_QUOTED; }
        }
        private string FIELD_folder_id = "folder_id";
        private string _FIELD_folder_id_QUOTED;
        public string FIELD_folder_id_QUOTED
        {
            get { return _FIELD_folder_id_QUOTED; }
        }
        /// <summary>
        /// share_sp1 and share_sp2 are quoted exactly like every other column of this table.
        /// </summary>
        private string FIELD_share_sp1 = "share_sp1";
        private string _FIELD_share_sp1_QUOTED;
        public string FIELD_share_sp1_QUOTED
        {
            get { return _FIELD_share_sp1_QUOTED; }
        }
        private string FIELD_share_sp2 = "share_sp2";
        private string _FIELD_share_sp2_QUOTED;
        public string FIELD_share_sp2_QUOTED
        {
            get { return _FIELD_share_sp2_QUOTED; }
        }
        /// <summary>
        /// Every delimiter is a single char and is always inserted, whatever its value; there is no
        /// way to ask for an unquoted name, and passing '\0' puts a NUL character into the text
        /// rather than leaving the name bare.
        /// </summary>
        public TABLE_dms_share(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            // The parameters are copied to fields first because the concatenations below read the
            // fields, not the parameters.
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Because TABLE_NAME is a string, char + string + char is string concatenation, not
            // numeric addition: with '[' and ']' this gives "[dms_share]", and with '`' on both
            // sides it gives "`dms_share`".
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            // Columns use the field delimiters, not the table ones; for example fieldPrefix '['
            // and fieldSuffix ']' turn share_id into "[share_id]", with the brackets as part of
            // the string.
            this._FIELD_share_id_QUOTED = this._fieldPrefix + FIELD_share_id + this._fieldSuffix;
            this._FIELD_user_id_QUOTED = this._fieldPrefix + FIELD_user_id + this._fieldSuffix;
            this._FIELD_share_name_QUOTED = this._fieldPrefix + FIELD_share_name + this._fieldSuffix;
            this._FIELD_share_time_QUOTED = this._fieldPrefix + FIELD_share_time + this._fieldSuffix;
            this._FIELD_share_beginTime_QUOTED = this._fieldPrefix + FIELD_share_beginTime + this._fieldSuffix;
            this._FIELD_share_endTime_QUOTED = this._fieldPrefix + FIELD_share_endTime + this._fieldSuffix;
            this._FIELD_share_permission_QUOTED = this._fieldPrefix + FIELD_share_permission + this._fieldSuffix;
            this._FIELD_share_isRead_QUOTED = this._fieldPrefix + FIELD_share_isRead + this._fieldSuffix;
            this._FIELD_user_name_QUOTED = this._fieldPrefix + FIELD_user_name + this._fieldSuffix;
            this._FIELD_share_doctype_QUOTED = this._fieldPrefix + FIELD_share_doctype + this._fieldSuffix;
            this._FIELD_share_docid_QUOTED = this._fieldPrefix + FIELD_share_docid + this._fieldSuffix;
            this._FIELD_share_docname_QUOTED = this._fieldPrefix + FIELD_share_docname + this._fieldSuffix;
            this._FIELD_share_docnum_QUOTED = this._fieldPrefix + FIELD_share_docnum + this._fieldSuffix;
            this._FIELD_folder_id_QUOTED = this._fieldPrefix + FIELD_folder_id + this._fieldSuffix;
            this._FIELD_share_sp1_QUOTED = this._fieldPrefix + FIELD_share_sp1 + this._fieldSuffix;
            // Each of the sixteen columns gets exactly one assignment in this block, so every
            // _QUOTED property is non-null once the constructor returns.
            this._FIELD_share_sp2_QUOTED = this._fieldPrefix + FIELD_share_sp2 + this._fieldSuffix;
        }
    }
}
