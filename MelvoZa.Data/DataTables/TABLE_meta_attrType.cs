/*
 * Builds the delimited identifiers for the meta_attrType table and its five columns once, at
 * construction, from table and field delimiter characters passed in by the caller. Only the quoted
 * forms are public; the raw names stay private, and each QUOTED property just returns the string
 * fixed in the constructor, so nothing changes after the object is built.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_meta_attrType
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "meta_attrType"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string FIELD_instance_id = "instance_id";
        private string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        private string FIELD_attrType_id = "attrType_id";
        private string _FIELD_attrType_id_QUOTED;
        public string FIELD_attrType_id_QUOTED { get { return _FIELD_attrType_id_QUOTED; } }
        private string FIELD_attrType_name = "attrType_name";
        private string _FIELD_attrType_name_QUOTED;
        public string FIELD_attrType_name_QUOTED { get { return _FIELD_attrType_name_QUOTED; } }
        private string FIELD_attrType_assembly = "attrType_assembly";
        private string _FIELD_attrType_assembly_QUOTED;
        public string FIELD_attrType_assembly_QUOTED { get { return _FIELD_attrType_assembly_QUOTED; } }
        private string FIELD_attrType_sortOrder = "attrType_sortOrder";
        private string _FIELD_attrType_sortOrder_QUOTED;
        public string FIELD_attrType_sortOrder_QUOTED { get { return _FIELD_attrType_sortOrder_QUOTED; } }

        /// <summary>
        /// Table and field delimiters are independent, so a caller can quote the table with one
        /// pair of characters and its columns with another.
        /// </summary>
        public TABLE_meta_attrType(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Each column gets the field pair, not the table pair: with a backtick as both field
            // prefix and field suffix, this gives `instance_id` whatever the table delimiters are.
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_attrType_id_QUOTED = _fieldPrefix + FIELD_attrType_id + _fieldSuffix;
            _FIELD_attrType_name_QUOTED = _fieldPrefix + FIELD_attrType_name + _fieldSuffix;
            _FIELD_attrType_assembly_QUOTED = _fieldPrefix + FIELD_attrType_assembly + _fieldSuffix;
            _FIELD_attrType_sortOrder_QUOTED = _fieldPrefix + FIELD_attrType_sortOrder + _fieldSuffix;
        }
    }
}
