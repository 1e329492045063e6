/*
 * Holds the quoted identifiers for dms_fileGrade and its three columns: file_id, grade_sum and
 * grade_count. Each is wrapped in its quote pair once in the constructor and read back through
 * read-only properties. The class only produces identifier text; it holds no row values and runs
 * no queries.
 */
using System;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileGrade
    {
        private Char _tablePrefix;
        private Char _tableSuffix;
        private Char _fieldPrefix;
        private Char _fieldSuffix;
        private string TABLE_NAME { get { return "dms_fileGrade"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_file_id_QUOTED;
        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; } }
        private string _FIELD_grade_sum_QUOTED;
        public string FIELD_grade_sum_QUOTED { get { return _FIELD_grade_sum_QUOTED; } }
        private string _FIELD_grade_count_QUOTED;
        public string FIELD_grade_count_QUOTED { get { return _FIELD_grade_count_QUOTED; } }

        private string FIELD_file_id = "file_id";
        private string FIELD_grade_sum = "grade_sum";
        private string FIELD_grade_count = "grade_count";
        public TABLE_dms_fileGrade(Char tablePrefix, Char tableSuffix, Char fieldPrefix, Char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Column quoting uses the field pair, independent of the table pair set above. With
            // '`' on both sides, grade_sum becomes `grade_sum`, 11 characters from 9, and
            // grade_count is wrapped the same way.
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_grade_sum_QUOTED = _fieldPrefix + FIELD_grade_sum + _fieldSuffix;
            _FIELD_grade_count_QUOTED = _fieldPrefix + FIELD_grade_count + _fieldSuffix;
        }
    }
}
