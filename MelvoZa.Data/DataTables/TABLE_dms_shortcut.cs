/*
 * Exposes the dms_shortcut table name and its four column names as quoted identifier strings, each
 * formed once in the constructor from the raw name and the supplied delimiters.
 */
using System.Data.SqlClient;

using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataTables
{
	public class TABLE_dms_shortcut
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
		/// <summary>
		/// Private and read only by the constructor, so editing this initializer is the only way to
		/// change the table text.
		/// </summary>
		private string TABLE_NAME = "dms_shortcut";
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        private string FIELD_file_id = "file_id";
        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED
        {
            get { return _FIELD_file_id_QUOTED; }
        }
        private string FIELD_sc_objType = "sc_objType";
        private string _FIELD_sc_objType_QUOTED;
        public string FIELD_sc_objType_QUOTED
        {
            get { return _FIELD_sc_objType_QUOTED; }
        }
        private string FIELD_sc_objId = "sc_objId";
        private string _FIELD_sc_objId_QUOTED;
        public string FIELD_sc_objId_QUOTED
        {
            get { return _FIELD_sc_objId_QUOTED; }
        }
        private string FIELD_sc_config = "sc_config";
        private string _FIELD_sc_config_QUOTED;
        public string FIELD_sc_config_QUOTED
        {
            get { return _FIELD_sc_config_QUOTED; }
        }
        /// <summary>
        /// Each property value is prefix + raw name + suffix; with '`' for all four delimiters,
        /// file_id becomes `file_id` and the table becomes `dms_shortcut`.
        /// </summary>
        public TABLE_dms_shortcut(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            this._TABLE_NAME_QUOTED = this._tablePrefix + TABLE_NAME + this._tableSuffix;
            this._FIELD_file_id_QUOTED = this._fieldPrefix + FIELD_file_id + this._fieldSuffix;
            this._FIELD_sc_objType_QUOTED = this._fieldPrefix + FIELD_sc_objType + this._fieldSuffix;
            this._FIELD_sc_objId_QUOTED = this._fieldPrefix + FIELD_sc_objId + this._fieldSuffix;
            // sc_config is the last of the four columns; all of them are set before the
            // constructor returns, so no property is ever read as null.
            this._FIELD_sc_config_QUOTED = this._fieldPrefix + FIELD_sc_config + this._fieldSuffix;
        }
    }
}
