/*
 * Supplies the quoted names of the meta_middle table and its two columns, each wrapped once in the
 * constructor with the caller's delimiter characters and exposed read-only through the QUOTED
 * properties.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_meta_middle
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "meta_middle"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string FIELD_MiddleId = "MiddleId";
        private string _FIELD_MiddleId_QUOTED;
        public string FIELD_MiddleId_QUOTED { get { return _FIELD_MiddleId_QUOTED; } }
        private string FIELD_ObjId = "ObjId";
        private string _FIELD_ObjId_QUOTED;
        public string FIELD_ObjId_QUOTED { get { return _FIELD_ObjId_QUOTED; } }

        public TABLE_meta_middle(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The stored delimiter fields are not read again after these lines, so the quoted
            // strings are fixed for the life of the object; with '[' and ']' this gives
            // [meta_middle].
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_MiddleId_QUOTED = _fieldPrefix + FIELD_MiddleId + _fieldSuffix;
            _FIELD_ObjId_QUOTED = _fieldPrefix + FIELD_ObjId + _fieldSuffix;
        }
    }
}
