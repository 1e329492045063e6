/*
 * Derives delimited names for a content-index table and six of its columns at construction time,
 * using one delimiter pair for the table and another for the columns. The results are cached in
 * private fields and exposed through read-only properties, so the concatenation happens once per
 * instance and later reads only return the stored strings.
 */
using System;
using System.Data.Common;
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileContentIndex
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// The wrapping treats each raw name as opaque text and adds nothing but the two
        /// delimiters, so any character already inside a name is copied through as it is.
        /// </summary>
        private string TABLE_NAME = "dms_fileContentIndex";

        private string _TABLE_NAME_QUOTED;

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; }}

        private string FIELD_fileVer_id = "fileVer_id";

        private string _FIELD_fileVer_id_QUOTED;

        public string FIELD_fileVer_id_QUOTED { get { return _FIELD_fileVer_id_QUOTED; }}

        private string FIELD_instance_id = "instance_id";

        private string _FIELD_instance_id_QUOTED;

        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; }}

        private string FIELD_index_dir_id = "index_dir_id";

        private string _FIELD_index_dir_id_QUOTED;

        public string FIELD_index_dir_id_QUOTED { get { return _FIELD_index_dir_id_QUOTED; }}

        private string FIELD_index_fileName = "index_fileName";

        private string _FIELD_index_fileName_QUOTED;

        public string FIELD_index_fileName_QUOTED { get { return _FIELD_index_fileName_QUOTED; }}

        private string FIELD_index_state = "index_state";

        private string _FIELD_index_state_QUOTED;

        public string FIELD_index_state_QUOTED { get { return _FIELD_index_state_QUOTED; }}

        private string FIELD_index_content = "index_content";

        private string _FIELD_index_content_QUOTED;

        public string FIELD_index_content_QUOTED { get { return _FIELD_index_content_QUOTED; }}


        /// <summary>
        /// With a backtick as both table prefix and suffix, the table becomes
        /// `dms_fileContentIndex`, 22 characters from 20.
        /// </summary>
        public TABLE_dms_fileContentIndex(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The table name takes the table pair, while the six column lines below take the field
            // pair.
            _TABLE_NAME_QUOTED = String.Concat(_tablePrefix, TABLE_NAME, _tableSuffix);
            _FIELD_fileVer_id_QUOTED = String.Concat(_fieldPrefix, FIELD_fileVer_id, _fieldSuffix);
            _FIELD_instance_id_QUOTED = String.Concat(_fieldPrefix, FIELD_instance_id, _fieldSuffix);
            _FIELD_index_dir_id_QUOTED = String.Concat(_fieldPrefix, FIELD_index_dir_id, _fieldSuffix);
            _FIELD_index_fileName_QUOTED = String.Concat(_fieldPrefix, FIELD_index_fileName, _fieldSuffix);
            _FIELD_index_state_QUOTED = String.Concat(_fieldPrefix, FIELD_index_state, _fieldSuffix);
            _FIELD_index_content_QUOTED = String.Concat(_fieldPrefix, FIELD_index_content, _fieldSuffix);
        }
    }
}
