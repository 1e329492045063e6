/*
 * Supplies quoted identifiers for dms_fileIndex: its table name and seven columns. Each is wrapped
 * once in the constructor with the caller's prefix and suffix characters and returned unchanged by
 * a read-only property. Table and column quoting use separate character pairs, so the two may
 * differ.
 */
using System;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileIndex
    {
        private Char _tablePrefix;
        private Char _tableSuffix;
        private Char _fieldPrefix;
        private Char _fieldSuffix;
        private string TABLE_NAME { get { return "dms_fileIndex"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_fileVer_id_QUOTED;
        public string FIELD_fileVer_id_QUOTED { get { return _FIELD_fileVer_id_QUOTED; } }
        private string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; } }
        private string _FIELD_index_dir_id_QUOTED;
        public string FIELD_index_dir_id_QUOTED { get { return _FIELD_index_dir_id_QUOTED; } }
        private string _FIELD_index_fileName_QUOTED;
        public string FIELD_index_fileName_QUOTED { get { return _FIELD_index_fileName_QUOTED; } }
        private string _FIELD_index_state_QUOTED;
        public string FIELD_index_state_QUOTED { get { return _FIELD_index_state_QUOTED; } }
        private string _FIELD_index_content_QUOTED;
        public string FIELD_index_content_QUOTED { get { return _FIELD_index_content_QUOTED; } }
        private string _FIELD_index_count_QUOTED;
        public string FIELD_index_count_QUOTED { get { return _FIELD_index_count_QUOTED; } }

        /// <summary>
        /// Private literals set by field initializers, which C# runs before the constructor body,
        /// so they are ready when wrapped. A new column needs a literal here, a backing field with
        /// its property above, and an assignment below; without the assignment its property stays
        /// null.
        /// </summary>
        private string FIELD_fileVer_id = "fileVer_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_index_dir_id = "index_dir_id";
        private string FIELD_index_fileName = "index_fileName";
        private string FIELD_index_state = "index_state";
        private string FIELD_index_content = "index_content";
        private string FIELD_index_count = "index_count";
        public TABLE_dms_fileIndex(Char tablePrefix, Char tableSuffix, Char fieldPrefix, Char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            // Each line is prefix + name + suffix, evaluated left to right, so a Char joined to a
            // string yields text rather than a numeric sum. With '`' on both sides, fileVer_id (10
            // characters) becomes `fileVer_id` (12).
            _FIELD_fileVer_id_QUOTED = _fieldPrefix + FIELD_fileVer_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_index_dir_id_QUOTED = _fieldPrefix + FIELD_index_dir_id + _fieldSuffix;
            _FIELD_index_fileName_QUOTED = _fieldPrefix + FIELD_index_fileName + _fieldSuffix;
            _FIELD_index_state_QUOTED = _fieldPrefix + FIELD_index_state + _fieldSuffix;
            _FIELD_index_content_QUOTED = _fieldPrefix + FIELD_index_content + _fieldSuffix;
            _FIELD_index_count_QUOTED = _fieldPrefix + FIELD_index_count + _fieldSuffix;
        }
    }
}
