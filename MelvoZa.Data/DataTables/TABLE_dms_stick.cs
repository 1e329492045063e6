/*
 * Turns the dms_stick table name and its seven column names into quoted identifier strings at
 * construction, using one delimiter pair for the table and another for the columns, then serves
 * them unchanged through get-only properties. The quoted text is fixed for the life of the
 * instance, so a different quoting style needs a new instance.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_stick
    {
        /// <summary>
        /// Stored during construction and not read again, since every quoted string is computed up
        /// front.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		/// <summary>
		/// Raw names are private per-instance fields rather than constants, but nothing assigns
		/// them after their initializers.
		/// </summary>
		private string TABLE_NAME = "dms_stick";
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        private string FIELD_stick_id = "stick_id";
        private string _FIELD_stick_id_QUOTED;
        public string FIELD_stick_id_QUOTED
        {
            get { return _FIELD_stick_id_QUOTED; }
        }
        private string FIELD_stick_type = "stick_type";
        private string _FIELD_stick_type_QUOTED;
        public string FIELD_stick_type_QUOTED
        {
            get { return _FIELD_stick_type_QUOTED; }
        }
        private string FIELD_stick_object = "stick_object";
        private string _FIELD_stick_object_QUOTED;
        public string FIELD_stick_object_QUOTED
        {
            get { return _FIELD_stick_object_QUOTED; }
        }
        private string FIELD_stick_value = "stick_value";
        private string _FIELD_stick_value_QUOTED;
        public string FIELD_stick_value_QUOTED
        {
            get { return _FIELD_stick_value_QUOTED; }
        }
        private string FIELD_stick_userid = "stick_userid";
        private string _FIELD_stick_userid_QUOTED;
        public string FIELD_stick_userid_QUOTED
        {
            get { return _FIELD_stick_userid_QUOTED; }
        }
        private string FIELD_stick_createtime = "stick_createtime";
        private string _FIELD_stick_createtime_QUOTED;
        public string FIELD_stick_createtime_QUOTED
        {
            get { return _FIELD_stick_createtime_QUOTED; }
        }
        private string FIELD_stick_modifytime = "stick_modifytime";
        private string _FIELD_stick_modifytime_QUOTED;
        public string FIELD_stick_modifytime_QUOTED
        {
            get { return _FIELD_stick_modifytime_QUOTED; }
        }
        /// <summary>
        /// A NUL or space passed as a delimiter is still inserted as a character; the constructor
        /// has no path that omits quoting.
        /// </summary>
        public TABLE_dms_stick(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // char + string + char yields a string here; with '[' and ']' the result is
            // "[dms_stick]".
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_stick_id_QUOTED = this._fieldPrefix + FIELD_stick_id + this._fieldSuffix;
            this._FIELD_stick_type_QUOTED = this._fieldPrefix + FIELD_stick_type + this._fieldSuffix;
            this._FIELD_stick_object_QUOTED = this._fieldPrefix + FIELD_stick_object + this._fieldSuffix;
            this._FIELD_stick_value_QUOTED = this._fieldPrefix + FIELD_stick_value + this._fieldSuffix;
            this._FIELD_stick_userid_QUOTED = this._fieldPrefix + FIELD_stick_userid + this._fieldSuffix;
            this._FIELD_stick_createtime_QUOTED = this._fieldPrefix + FIELD_stick_createtime + this._fieldSuffix;
            // Assignments follow declaration order, but each one reads only the stored field
            // delimiters and its own raw name, so their order has no effect on the results.
            this._FIELD_stick_modifytime_QUOTED = this._fieldPrefix + FIELD_stick_modifytime + this._fieldSuffix;
        }
    }
}
