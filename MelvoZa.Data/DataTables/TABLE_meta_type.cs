/*
 * Provides the meta_type table name and its six column names in delimited form, ready to place
 * into SQL. All quoting happens in the constructor: it records the two delimiter pairs, then
 * concatenates prefix, name and suffix for the table and every column, and the public QUOTED
 * properties hand back those results unchanged for the object's lifetime.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_meta_type
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "meta_type"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string FIELD_type_id = "type_id";
        private string _FIELD_type_id_QUOTED;
        public string FIELD_type_id_QUOTED { get { return _FIELD_type_id_QUOTED; } }
        private string FIELD_instance_id = "instance_id";
        private string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        private string FIELD_type_baseId = "type_baseId";
        private string _FIELD_type_baseId_QUOTED;
        public string FIELD_type_baseId_QUOTED { get { return _FIELD_type_baseId_QUOTED; } }
        private string FIELD_type_name = "type_name";
        private string _FIELD_type_name_QUOTED;
        public string FIELD_type_name_QUOTED { get { return _FIELD_type_name_QUOTED; } }
        private string FIELD_type_code = "type_code";
        private string _FIELD_type_code_QUOTED;
        public string FIELD_type_code_QUOTED { get { return _FIELD_type_code_QUOTED; } }
        private string FIELD_type_remark = "type_remark";
        private string _FIELD_type_remark_QUOTED;
        public string FIELD_type_remark_QUOTED { get { return _FIELD_type_remark_QUOTED; } }

        /// <summary>
        /// There is no parameterless constructor, so a QUOTED property can be read only from an
        /// instance that was given all four delimiters.
        /// </summary>
        public TABLE_meta_type(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The raw column strings are field initializers, which run before this constructor
            // body, so they already hold their names here; with '[' and ']' the table becomes
            // [meta_type].
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_type_id_QUOTED = _fieldPrefix + FIELD_type_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_type_baseId_QUOTED = _fieldPrefix + FIELD_type_baseId + _fieldSuffix;
            _FIELD_type_name_QUOTED = _fieldPrefix + FIELD_type_name + _fieldSuffix;
            _FIELD_type_code_QUOTED = _fieldPrefix + FIELD_type_code + _fieldSuffix;
            _FIELD_type_remark_QUOTED = _fieldPrefix + FIELD_type_remark + _fieldSuffix;
        }
    }
}
