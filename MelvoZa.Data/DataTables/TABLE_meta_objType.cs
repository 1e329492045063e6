/*
 * Gives the delimited names of the meta_objType table and four of its columns for building SQL
 * text. The constructor keeps the caller's delimiter characters and joins them onto each name
 * once; afterwards the public QUOTED properties only return those stored strings.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_meta_objType
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "meta_objType"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string FIELD_obj_type = "obj_type";
        private string _FIELD_obj_type_QUOTED;
        public string FIELD_obj_type_QUOTED { get { return _FIELD_obj_type_QUOTED; } }

        private string FIELD_obj_id = "obj_id";
        private string _FIELD_obj_id_QUOTED;
        public string FIELD_obj_id_QUOTED { get { return _FIELD_obj_id_QUOTED; } }

        private string FIELD_type_id = "type_id";
        private string _FIELD_type_id_QUOTED;
        public string FIELD_type_id_QUOTED { get { return _FIELD_type_id_QUOTED; } }

        private string FIELD_obj_data = "obj_data";
        private string _FIELD_obj_data_QUOTED;
        public string FIELD_obj_data_QUOTED { get { return _FIELD_obj_data_QUOTED; } }

        /// <summary>
        /// Each of the four characters is used as given with no check; passing the same character
        /// for prefix and suffix, such as a double quote, gives the standard SQL form "obj_type".
        /// </summary>
        public TABLE_meta_objType(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The table pair wraps only the table name; the columns below use the field pair.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_obj_type_QUOTED = _fieldPrefix + FIELD_obj_type + _fieldSuffix;
            _FIELD_obj_id_QUOTED = _fieldPrefix + FIELD_obj_id + _fieldSuffix;
            _FIELD_type_id_QUOTED = _fieldPrefix + FIELD_type_id + _fieldSuffix;
            _FIELD_obj_data_QUOTED = _fieldPrefix + FIELD_obj_data + _fieldSuffix;
        }
    }
}
