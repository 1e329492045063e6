/*
 * Produces the delimited identifiers of the meta_value table and five of its columns, computed
 * once when the object is built from the caller's delimiter characters and read afterwards through
 * public QUOTED properties. The raw names are private, so SQL built from this class sees only the
 * wrapped forms.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_meta_value
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "meta_value"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string FIELD_obj_type = "obj_type";
        private string _FIELD_obj_type_QUOTED;
        public string FIELD_obj_type_QUOTED { get { return _FIELD_obj_type_QUOTED; } }

        private string FIELD_obj_id = "obj_id";
        private string _FIELD_obj_id_QUOTED;
        public string FIELD_obj_id_QUOTED { get { return _FIELD_obj_id_QUOTED; } }

        private string FIELD_attr_id = "attr_id";
        private string _FIELD_attr_id_QUOTED;
        public string FIELD_attr_id_QUOTED { get { return _FIELD_attr_id_QUOTED; } }

        private string FIELD_attr_path = "attr_path";
        private string _FIELD_attr_path_QUOTED;
        public string FIELD_attr_path_QUOTED { get { return _FIELD_attr_path_QUOTED; } }

        private string FIELD_attr_value = "attr_value";
        private string _FIELD_attr_value_QUOTED;
        public string FIELD_attr_value_QUOTED { get { return _FIELD_attr_value_QUOTED; } }

        /// <summary>
        /// Quoting is fixed at construction; using different delimiters needs a new instance, since
        /// none of these strings is set anywhere else.
        /// </summary>
        public TABLE_meta_value(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Concatenation here is char + string + char, which C# turns into one string; for
            // example, backtick delimiters give `meta_value` and, below, `attr_path`.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_obj_type_QUOTED = _fieldPrefix + FIELD_obj_type + _fieldSuffix;
            _FIELD_obj_id_QUOTED = _fieldPrefix + FIELD_obj_id + _fieldSuffix;
            _FIELD_attr_id_QUOTED = _fieldPrefix + FIELD_attr_id + _fieldSuffix;
            _FIELD_attr_path_QUOTED = _fieldPrefix + FIELD_attr_path + _fieldSuffix;
            _FIELD_attr_value_QUOTED = _fieldPrefix + FIELD_attr_value + _fieldSuffix;
        }
    }
}
