/*
 * Produces delimited identifier text for the dms_shareMember table and its seven columns: the
 * constructor wraps the table name in the table delimiters and each column name in the field
 * delimiters, stores the results, and get-only properties hand them out unchanged. Several column
 * names, such as share_beginTime and share_permission, also appear in the dms_share class; each
 * class quotes its own copy, so both give the same text when given the same delimiters.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_shareMember
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		/// <summary>
		/// Kept as a private instance field, so the unquoted name cannot be read from outside;
		/// callers see only TABLE_NAME_QUOTED.
		/// </summary>
		private string TABLE_NAME = "dms_shareMember";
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
        private string FIELD_member_type = "member_type";
        private string _FIELD_member_type_QUOTED;
        public string FIELD_member_type_QUOTED
        {
            get { return _FIELD_member_type_QUOTED; }
        }
        private string FIELD_member_id = "member_id";
        private string _FIELD_member_id_QUOTED;
        public string FIELD_member_id_QUOTED
        {
            get { return _FIELD_member_id_QUOTED; }
        }
        private string FIELD_member_name = "member_name";
        private string _FIELD_member_name_QUOTED;
        public string FIELD_member_name_QUOTED
        {
            get { return _FIELD_member_name_QUOTED; }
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
        /// <summary>
        /// The four chars are used as given, with no check; each quoted value is prefix, raw name,
        /// suffix, in that order.
        /// </summary>
        public TABLE_dms_shareMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // With tablePrefix '[' and tableSuffix ']' this yields "[dms_shareMember]"; the char
            // operands become characters of the string because the middle operand is a string.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_share_id_QUOTED = this._fieldPrefix + FIELD_share_id + this._fieldSuffix;
            this._FIELD_member_type_QUOTED = this._fieldPrefix + FIELD_member_type + this._fieldSuffix;
            this._FIELD_member_id_QUOTED = this._fieldPrefix + FIELD_member_id + this._fieldSuffix;
            this._FIELD_share_beginTime_QUOTED = this._fieldPrefix + FIELD_share_beginTime + this._fieldSuffix;
            this._FIELD_share_endTime_QUOTED = this._fieldPrefix + FIELD_share_endTime + this._fieldSuffix;
            this._FIELD_share_permission_QUOTED = this._fieldPrefix + FIELD_share_permission + this._fieldSuffix;
            // member_name is assigned after the share_* columns rather than in declaration order;
            // the order has no effect, since each assignment depends only on the stored delimiters
            // and its own raw name.
            this._FIELD_member_name_QUOTED = this._fieldPrefix + FIELD_member_name + this._fieldSuffix;
        }
    }
}
