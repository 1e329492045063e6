/*
 * Gives the quoted table name and the three quoted column names of dms_fileEigenvalue for callers
 * that build SQL text. Each is built once in the constructor from a bare literal and the caller's
 * quote characters. Field initializers run before the constructor body, so the literals are
 * already set when they are wrapped.
 */
using System;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileEigenvalue
    {
        private Char _tablePrefix;
        private Char _tableSuffix;
        private Char _fieldPrefix;
        private Char _fieldSuffix;
        private string TABLE_NAME { get { return "dms_fileEigenvalue"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_file_version_QUOTED;
        public string FIELD_file_version_QUOTED { get { return _FIELD_file_version_QUOTED; } }
        private string _FIELD_file_eigenvalue_QUOTED;
        public string FIELD_file_eigenvalue_QUOTED { get { return _FIELD_file_eigenvalue_QUOTED; } }

        private string FIELD_file_id = "file_id";
        private string FIELD_file_version = "file_version";
        private string FIELD_file_eigenvalue = "file_eigenvalue";
        public TABLE_dms_fileEigenvalue(Char tablePrefix, Char tableSuffix, Char fieldPrefix, Char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Char + string + Char concatenates left to right into a string, so with '[' and ']'
            // this gives "[dms_fileEigenvalue]". The column lines below use the separate field
            // pair instead.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_file_version_QUOTED = _fieldPrefix + FIELD_file_version + _fieldSuffix;
            _FIELD_file_eigenvalue_QUOTED = _fieldPrefix + FIELD_file_eigenvalue + _fieldSuffix;
        }
    }
}
