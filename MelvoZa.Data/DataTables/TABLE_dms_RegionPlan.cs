/*
 * Supplies quoted names for a region plan table and its five columns for use in SQL text. The
 * constructor wraps each bare name once in the given quote characters, and the getters then return
 * those fixed strings.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_RegionPlan
    {
        //table prefix
        private char _tablePrefix;
        //table suffix
        private char _tableSuffix;
        //field prefix
        private char _fieldPrefix;
        //field suffix
        private char _fieldSuffix;
        //table name

        private string TABLE_NAME
        {
            // Only the constructor reads this name. The quoted form adds one character on each
            // side, so with '[' and ']' it becomes [dms_regionplan].
            get { return "dms_regionplan"; }
        }
        //table (prefix + NAME + suffix)
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        //Fields (prefix + NAME + suffix)
        private string _FIELD_plan_id_QUOTED;
        public string FIELD_plan_id_QUOTED
        {
            get { return _FIELD_plan_id_QUOTED; }
        }
        private string _FIELD_job_id_QUOTED;
        public string FIELD_job_id_QUOTED
        {
            get { return _FIELD_job_id_QUOTED; }
        }
        private string _FIELD_source_region_id_QUOTED;
        public string FIELD_source_region_id_QUOTED
        {
            get { return _FIELD_source_region_id_QUOTED; }
        }
        private string _FIELD_target_region_id_QUOTED;
        public string FIELD_target_region_id_QUOTED
        {
            get { return _FIELD_target_region_id_QUOTED; }
        }
        private string _FIELD_end_fileVer_id_QUOTED;
        public string FIELD_end_fileVer_id_QUOTED
        {
            get { return _FIELD_end_fileVer_id_QUOTED; }
        }
        /// <summary>
        /// job_id and plan_id are spelled the same as in the scheduler and task table classes, so
        /// their quoted text matches across those classes when the same quote characters are used.
        /// </summary>
        private string FIELD_plan_id = "plan_id";
        private string FIELD_job_id = "job_id";
        private string FIELD_source_region_id = "source_region_id";
        private string FIELD_target_region_id = "target_region_id";
        private string FIELD_end_fileVer_id = "end_fileVer_id";

        public TABLE_dms_RegionPlan(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // With '"' as both field quotes, end_fileVer_id (14 characters) becomes
            // "end_fileVer_id", 16 characters, with its casing kept exactly.
            _TABLE_NAME_QUOTED = _tablePrefix + (TABLE_NAME) + _tableSuffix;
            _FIELD_plan_id_QUOTED = _fieldPrefix + (FIELD_plan_id) + _fieldSuffix;
            _FIELD_job_id_QUOTED = _fieldPrefix + (FIELD_job_id) + _fieldSuffix;
            _FIELD_source_region_id_QUOTED = _fieldPrefix + (FIELD_source_region_id) + _fieldSuffix;
            _FIELD_target_region_id_QUOTED = _fieldPrefix + (FIELD_target_region_id) + _fieldSuffix;
            _FIELD_end_fileVer_id_QUOTED = _fieldPrefix + (FIELD_end_fileVer_id) + _fieldSuffix;
        }
    }
}
