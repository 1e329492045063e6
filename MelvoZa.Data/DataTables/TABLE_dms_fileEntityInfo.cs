/*
 * Computes delimiter-wrapped names for the table dms_fileEntityInfo and eight columns when
 * constructed and returns them through read-only properties. The table text keeps its mixed case,
 * so '[' and ']' give [dms_fileEntityInfo]. The raw character pairs are copied into fields, but
 * the cached quoted strings are what callers receive.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileEntityInfo
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        private string _TABLE_NAME_QUOTED; // == prefix + TABLE_NAME + suffix
        private string _FIELD_fileEntity_id_QUOTED;// == prefix + fileEntity_id + suffix    
        private string _FIELD_area_id_QUOTED;// == prefix + area_id + suffix    
        private string _FIELD_storage_path_QUOTED;// == prefix + storage_path + suffix    
        private string _FIELD_storage_platform_QUOTED;// == prefix + storage_platform + suffix    
        private string _FIELD_file_md5_QUOTED;// == prefix + file_md5 + suffix    
        private string _FIELD_head_md5_QUOTED;// == prefix + head_md5 + suffix    
        private string _FIELD_file_size_QUOTED;// == prefix + file_size + suffix    
        private string _FIELD_Finished_QUOTED;

        //----------
        // Table Name / Field Name
        //----------
        // O 表名
        private string TABLE_NAME => "dms_fileEntityInfo";

        // O 字段名
        private string FIELD_fileEntity_id = "fileEntity_id";
        private string FIELD_area_id = "area_id";
        private string FIELD_storage_path = "storage_path";
        private string FIELD_storage_platform = "storage_platform";
        private string FIELD_file_md5 = "file_md5";
        private string FIELD_head_md5 = "head_md5";
        private string FIELD_file_size = "file_size";
        /// <summary>
        /// The field and property are named Finished, but the column text is lower-case finished,
        /// and that is what appears between the delimiters.
        /// </summary>
        private string FIELD_Finished = "finished";

        //----------
        // Encapsulation
        //----------
        public string TABLE_NAME_QUOTED => _TABLE_NAME_QUOTED;
        public string FIELD_fileEntity_id_QUOTED => _FIELD_fileEntity_id_QUOTED;
        public string FIELD_area_id_QUOTED => _FIELD_area_id_QUOTED;
        public string FIELD_storage_path_QUOTED => _FIELD_storage_path_QUOTED;
        public string FIELD_storage_platform_QUOTED => _FIELD_storage_platform_QUOTED;
        public string FIELD_file_md5_QUOTED => _FIELD_file_md5_QUOTED;
        public string FIELD_head_md5_QUOTED => _FIELD_head_md5_QUOTED;
        public string FIELD_file_size_QUOTED => _FIELD_file_size_QUOTED;
        public string FIELD_Finished_QUOTED => _FIELD_Finished_QUOTED;

        public TABLE_dms_fileEntityInfo(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // These assignments run in a different order from the declarations. Each reads only
            // its own name string and the two field characters, so the order has no effect on the
            // results.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_area_id_QUOTED = _fieldPrefix + FIELD_area_id + _fieldSuffix;
            _FIELD_storage_path_QUOTED = _fieldPrefix + FIELD_storage_path + _fieldSuffix;
            _FIELD_head_md5_QUOTED = _fieldPrefix + FIELD_head_md5 + _fieldSuffix;
            _FIELD_storage_platform_QUOTED = _fieldPrefix + FIELD_storage_platform + _fieldSuffix;
            _FIELD_file_md5_QUOTED = _fieldPrefix + FIELD_file_md5 + _fieldSuffix;
            _FIELD_fileEntity_id_QUOTED = _fieldPrefix + FIELD_fileEntity_id + _fieldSuffix;
            _FIELD_file_size_QUOTED = _fieldPrefix + FIELD_file_size + _fieldSuffix;
            // With '`' and '`' this produces `finished`; the missing space before the plus is only
            // formatting.
            _FIELD_Finished_QUOTED = _fieldPrefix + FIELD_Finished+ _fieldSuffix;
        }

    }
}
