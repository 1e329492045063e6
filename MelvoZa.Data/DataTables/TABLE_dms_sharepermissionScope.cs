/*
 * Builds delimited identifier text for the dms_sharepermissionScope table and its six columns,
 * doing all the concatenation in the constructor so that the get-only properties just return
 * stored strings.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_sharepermissionScope
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		private string TABLE_NAME = "dms_sharepermissionScope";
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        /// <summary>
        /// Column names keep their mixed case exactly as written, such as Id and permissionScope;
        /// the class never changes case, so whatever case rules the target database has apply to
        /// the text as produced.
        /// </summary>
        private string FIELD_Id = "Id";
        private string _FIELD_Id_QUOTED;
        public string FIELD_Id_QUOTED
        {
            get { return _FIELD_Id_QUOTED; }
        }
        private string FIELD_userId = "userId";
        private string _FIELD_userId_QUOTED;
        public string FIELD_userId_QUOTED
        {
            get { return _FIELD_userId_QUOTED; }
        }
        private string FIELD_permissionScope = "permissionScope";
        private string _FIELD_permissionScope_QUOTED;
        public string FIELD_permissionScope_QUOTED
        {
            get { return _FIELD_permissionScope_QUOTED; }
        }
        private string FIELD_isEnable = "isEnable";
        private string _FIELD_isEnable_QUOTED;
        public string FIELD_isEnable_QUOTED
        {
            get { return _FIELD_isEnable_QUOTED; }
        }
        private string FIELD_operatorId = "operatorId";
        private string _FIELD_operatorId_QUOTED;
        public string FIELD_operatorId_QUOTED
        {
            get { return _FIELD_operatorId_QUOTED; }
        }
        private string FIELD_creationTime = "creationTime";
        private string _FIELD_creationTime_QUOTED;
        public string FIELD_creationTime_QUOTED
        {
            get { return _FIELD_creationTime_QUOTED; }
        }
        /// <summary>
        /// No delimiter is optional: each char is always placed before or after the name, even a
        /// space or '\0'.
        /// </summary>
        public TABLE_dms_sharepermissionScope(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // The table and field pairs are applied independently; with table delimiters '[' and
            // ']' and field delimiters '"' and '"', the table becomes [dms_sharepermissionScope]
            // while Id becomes Id wrapped in double quotes.
            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_Id_QUOTED = this._fieldPrefix + FIELD_Id + this._fieldSuffix;
            this._FIELD_userId_QUOTED = this._fieldPrefix + FIELD_userId + this._fieldSuffix;
            this._FIELD_permissionScope_QUOTED = this._fieldPrefix + FIELD_permissionScope + this._fieldSuffix;
            this._FIELD_isEnable_QUOTED = this._fieldPrefix + FIELD_isEnable + this._fieldSuffix;
            this._FIELD_operatorId_QUOTED = this._fieldPrefix + FIELD_operatorId + this._fieldSuffix;
            // After this line the table property and all six column properties hold their final
            // values, which nothing in the class changes later.
            this._FIELD_creationTime_QUOTED = this._fieldPrefix + FIELD_creationTime + this._fieldSuffix;
        }
    }
}
