/*
 * Supplies quoted names for a scheduler table and its six columns so other code can write SQL text
 * with them. The constructor wraps the table name and each column name once in the caller's quote
 * characters. The read-only properties then return those stored results.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_Scheduler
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
            // The name is used verbatim and in lowercase; with '[' and ']', the quoted table name
            // is [dms_scheduler].
            get { return "dms_scheduler"; }
        }
        //table (prefix + NAME + suffix)
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        //Fields (prefix + NAME + suffix)
        private string _FIELD_job_id_QUOTED;
        public string FIELD_job_id_QUOTED
        {
            get { return _FIELD_job_id_QUOTED; }
        }
        private string _FIELD_job_name_QUOTED;
        public string FIELD_job_name_QUOTED
        {
            get { return _FIELD_job_name_QUOTED; }
        }
        private string _FIELD_job_group_QUOTED;
        public string FIELD_job_group_QUOTED
        {
            get { return _FIELD_job_group_QUOTED; }
        }
        private string _FIELD_job_cron_QUOTED;
        public string FIELD_job_cron_QUOTED
        {
            get { return _FIELD_job_cron_QUOTED; }
        }
        private string _FIELD_isEnabled_QUOTED;
        public string FIELD_isEnabled_QUOTED
        {
            get { return _FIELD_isEnabled_QUOTED; }
        }
        private string _FIELD_job_type_QUOTED;
        public string FIELD_job_type_QUOTED
        {
            get { return _FIELD_job_type_QUOTED; }
        }
        /// <summary>
        /// These names must be set before the wrap lines run, which field initializers guarantee
        /// because they execute ahead of the constructor body. A bare name left null would quote to
        /// just the two quote characters.
        /// </summary>
        private string FIELD_job_id = "job_id";
        private string FIELD_job_name = "job_name";
        private string FIELD_job_group = "job_group";
        private string FIELD_job_cron = "job_cron";
        private string FIELD_isEnabled = "isEnabled";
        private string FIELD_job_type = "job_type";

        /// <summary>
        /// Quote characters are fixed per instance: the quoted names are built here once and the
        /// properties have no setters. Using different quote characters means constructing another
        /// instance.
        /// </summary>
        public TABLE_dms_Scheduler(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;

            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + (TABLE_NAME) + _tableSuffix;
            _FIELD_job_id_QUOTED = _fieldPrefix + (FIELD_job_id) + _fieldSuffix;
            _FIELD_job_name_QUOTED = _fieldPrefix + (FIELD_job_name) + _fieldSuffix;
            _FIELD_job_group_QUOTED = _fieldPrefix + (FIELD_job_group) + _fieldSuffix;
            _FIELD_job_cron_QUOTED = _fieldPrefix + (FIELD_job_cron) + _fieldSuffix;
            _FIELD_isEnabled_QUOTED = _fieldPrefix + (FIELD_isEnabled) + _fieldSuffix;
            _FIELD_job_type_QUOTED = _fieldPrefix + (FIELD_job_type) + _fieldSuffix;
        }
    }
}
