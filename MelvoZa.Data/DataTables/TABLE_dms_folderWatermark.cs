/*
 * Provides the dms_folderWatermark table name and its nine column names already wrapped in
 * delimiter characters, built once from the chars passed to the constructor. Callers read the
 * finished strings from the public getters, while the raw names and the delimiters stay private.
 * Two instances built with different chars give different wrapped strings for the same column.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_folderWatermark
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_watermark_id_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_watermark_name_QUOTED;
        private string _FIELD_watermark_filetype_QUOTED;
        private string _FIELD_watermark_type_QUOTED;
        private string _FIELD_watermark_cfg_QUOTED;
        private string _FIELD_inherit_QUOTED;
        private string _FIELD_inherit_watermark_id_QUOTED;
        private string _FIELD_watermark_action_QUOTED;

        /// <summary>
        /// TABLE_NAME returns a literal from a getter, while the column names are per-instance
        /// fields initialized before the constructor body runs. Both are ready when the
        /// concatenations below execute.
        /// </summary>
        private string TABLE_NAME { get { return "dms_folderWatermark"; } }
        private string FIELD_watermark_id = "watermark_id";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_watermark_name = "watermark_name";
        private string FIELD_watermark_filetype = "watermark_filetype";
        private string FIELD_watermark_type = "watermark_type";
        private string FIELD_watermark_cfg = "watermark_cfg";
        private string FIELD_inherit = "inherit";
        private string FIELD_inherit_watermark_id = "inherit_watermark_id";
        private string FIELD_watermark_action = "watermark_action";

        /// <summary>
        /// These getters have no setters, and nothing outside the constructor assigns their backing
        /// fields, so each instance's wrapped names are fixed once built.
        /// </summary>
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_watermark_id_QUOTED { get { return _FIELD_watermark_id_QUOTED; } }
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        public string FIELD_watermark_name_QUOTED { get { return _FIELD_watermark_name_QUOTED; } }
        public string FIELD_watermark_filetype_QUOTED { get { return _FIELD_watermark_filetype_QUOTED; } }
        public string FIELD_watermark_type_QUOTED { get { return _FIELD_watermark_type_QUOTED; } }
        public string FIELD_watermark_cfg_QUOTED { get { return _FIELD_watermark_cfg_QUOTED; } }
        public string FIELD_inherit_QUOTED { get { return _FIELD_inherit_QUOTED; } }
        public string FIELD_inherit_watermark_id_QUOTED { get { return _FIELD_inherit_watermark_id_QUOTED; } }
        public string FIELD_watermark_action_QUOTED { get { return _FIELD_watermark_action_QUOTED; } }

        public TABLE_dms_folderWatermark(
            char tablePrefix,
            char tableSuffix,
            char fieldPrefix,
            char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // For example, table prefix '[' and suffix ']' turn the name into
            // "[dms_folderWatermark]". The field delimiters play no part in this line.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_watermark_id_QUOTED = _fieldPrefix + FIELD_watermark_id + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_watermark_name_QUOTED = _fieldPrefix + FIELD_watermark_name + _fieldSuffix;
            _FIELD_watermark_filetype_QUOTED = _fieldPrefix + FIELD_watermark_filetype + _fieldSuffix;
            _FIELD_watermark_type_QUOTED = _fieldPrefix + FIELD_watermark_type + _fieldSuffix;
            _FIELD_watermark_cfg_QUOTED = _fieldPrefix + FIELD_watermark_cfg + _fieldSuffix;
            // The raw name is inserted as given, so inherit and inherit_watermark_id become
            // separate wrapped names. With backtick delimiters they become "`inherit`" and
            // "`inherit_watermark_id`".
            _FIELD_inherit_QUOTED = _fieldPrefix + FIELD_inherit + _fieldSuffix;
            _FIELD_inherit_watermark_id_QUOTED = _fieldPrefix + FIELD_inherit_watermark_id + _fieldSuffix;
            _FIELD_watermark_action_QUOTED = _fieldPrefix + FIELD_watermark_action + _fieldSuffix;
        }
    }
}
