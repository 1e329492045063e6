/*
 * Produces delimiter-wrapped names for the table dms_importsyncplan and six columns, building
 * every string once in the constructor and returning it through read-only properties. Property
 * names do not always match the column text: the two region properties wrap source_dir_id and
 * target_dir_id.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ImportSyncPlan
    {

        public TABLE_dms_ImportSyncPlan(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + FIELD_plan_id + _fieldSuffix;
            _FIELD_job_id_QUOTED = _fieldPrefix + FIELD_job_id + _fieldSuffix;
            // FIELD_source_region_id holds the column text source_dir_id, so with '[' and ']' this
            // yields [source_dir_id], not [source_region_id].
            _FIELD_source_region_id_QUOTED = _fieldPrefix + FIELD_source_region_id + _fieldSuffix;
            _FIELD_plan_syncfilesCount_QUOTED = _fieldPrefix + FIELD_plan_syncfilesCount + _fieldSuffix;
            // In the same way, the target region property ends up wrapping target_dir_id.
            _FIELD_target_region_id_QUOTED = _fieldPrefix + FIELD_target_region_id + _fieldSuffix;
            _FIELD_end_fileVer_id_QUOTED = _fieldPrefix + FIELD_end_fileVer_id + _fieldSuffix;
        }

        // Field Name
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED; // == prefix + TABLE_NAME + suffix
        string _FIELD_plan_id_QUOTED; // == prefix + plan_id + suffix    
        string _FIELD_job_id_QUOTED; // == prefix + job_id + suffix    
        string _FIELD_source_region_id_QUOTED; // == prefix + source_region_id + suffix    
        string _FIELD_target_region_id_QUOTED; // == prefix + target_region_id + suffix
        string _FIELD_plan_syncfilesCount_QUOTED; // == prefix + plan_syncfilesCount + suffix
        string _FIELD_end_fileVer_id_QUOTED; // == prefix + end_fileVer_id + suffix


        //----------
        // Table Name / Field Name
        //----------
        // O 表名
        private string TABLE_NAME => "dms_importsyncplan";

        // O 字段名
        private string FIELD_plan_id = "plan_id";
        private string FIELD_job_id = "job_id";
        private string FIELD_source_region_id = "source_dir_id";
        private string FIELD_target_region_id = "target_dir_id";
        /// <summary>
        /// The mixed case of plan_syncfilesCount is kept, and the delimiters are added around it
        /// unchanged.
        /// </summary>
        private string FIELD_plan_syncfilesCount = "plan_syncfilesCount";
        private string FIELD_end_fileVer_id = "end_fileVer_id";

        //----------
        // Encapsulation
        //----------
        public string TABLE_NAME_QUOTED => _TABLE_NAME_QUOTED;
        public string FIELD_plan_id_QUOTED => _FIELD_plan_id_QUOTED;
        public string FIELD_job_id_QUOTED => _FIELD_job_id_QUOTED;
        public string FIELD_source_region_id_QUOTED => _FIELD_source_region_id_QUOTED;
        public string FIELD_target_region_id_QUOTED => _FIELD_target_region_id_QUOTED;
        public string FIELD_plan_syncfilesCount_QUOTED => _FIELD_plan_syncfilesCount_QUOTED;
        public string FIELD_end_fileVer_id_QUOTED => _FIELD_end_fileVer_id_QUOTED;
    }
}
