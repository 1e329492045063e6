/*
 * Builds delimited forms of the dms_convertersconfig table name and its fifteen column names from
 * four caller-supplied characters: one pair for the table and one pair for columns. Raw names live
 * in private fields, and the constructor combines them with the delimiters exactly once. The
 * public get-only properties hand back those cached strings. Callers only construct the object and
 * read properties; no later step changes the result.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_convertersconfig
    {
        /// <summary>
        /// Private, and returns the same literal on every read; only the constructor reads it, to
        /// build the table's delimited name.
        /// </summary>
        private string TABLE_NAME { get { return "dms_convertersconfig"; } }

        /// <summary>
        /// Separate table and column delimiter pairs let the two kinds of identifier be quoted
        /// differently; passing the same pair twice quotes both alike.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;

        /// <summary>
        /// One cached delimited column name per raw name below. Each stays null until the
        /// constructor body assigns it, which happens before any caller can read it.
        /// </summary>
        private string _FIELD_config_id_QUOTED;
        private string _FIELD_config_name_QUOTED;
        private string _FIELD_config_type_QUOTED;
        private string _FIELD_config_enabled_QUOTED;
        private string _FIELD_config_defaultExts_QUOTED;
        private string _FIELD_config_supportExts_QUOTED;
        private string _FIELD_config_thumbnailExts_QUOTED;
        private string _FIELD_config_enabledThumbnail_QUOTED;
        private string _FIELD_config_multiThread_QUOTED;
        private string _FIELD_config_viewAsHtml_QUOTED;
        private string _FIELD_config_previewCtrlUri_QUOTED;
        private string _FIELD_config_description_QUOTED;
        private string _FIELD_config_priority_QUOTED;
        private string _FIELD_config_isPlugin_QUOTED;
        private string _FIELD_config_extraAttributes_QUOTED;

        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }

        /// <summary>
        /// Raw column names are assigned by their initializers before the constructor body runs,
        /// which is why the constructor can already concatenate them. They contain only letters and
        /// underscores, and no escaping of delimiter characters is attempted.
        /// </summary>
        private string FIELD_config_id = "config_id";
        private string FIELD_config_name = "config_name";
        private string FIELD_config_type = "config_type";
        private string FIELD_config_enabled = "config_enabled";
        private string FIELD_config_defaultExts = "config_defaultExts";
        private string FIELD_config_supportExts = "config_supportExts";
        private string FIELD_config_thumbnailExts = "config_thumbnailExts";
        private string FIELD_config_enabledThumbnail = "config_enabledThumbnail";
        private string FIELD_config_multiThread = "config_multiThread";
        private string FIELD_config_viewAsHtml = "config_viewAsHtml";
        private string FIELD_config_previewCtrlUri = "config_previewCtrlUri";
        private string FIELD_config_description = "config_description";
        private string FIELD_config_priority = "config_priority";
        private string FIELD_config_isPlugin = "config_isPlugin";
        private string FIELD_config_extraAttributes = "config_extraAttributes";

        /// <summary>
        /// Every property below is a plain getter over a field filled in the constructor, so
        /// repeated reads return the same string without rebuilding it.
        /// </summary>
        public string FIELD_config_id_QUOTED
        {
            get
            {
                return _FIELD_config_id_QUOTED;
            }
        }

        public string FIELD_config_name_QUOTED
        {
            get
            {
                return _FIELD_config_name_QUOTED;
            }
        }

        public string FIELD_config_type_QUOTED
        {
            get
            {
                return _FIELD_config_type_QUOTED;
            }
        }

        public string FIELD_config_enabled_QUOTED
        {
            get
            {
                return _FIELD_config_enabled_QUOTED;
            }
        }

        public string FIELD_config_defaultExts_QUOTED
        {
            get
            {
                return _FIELD_config_defaultExts_QUOTED;
            }
        }

        public string FIELD_config_supportExts_QUOTED
        {
            get
            {
                return _FIELD_config_supportExts_QUOTED;
            }
        }

        public string FIELD_config_thumbnailExts_QUOTED
        {
            get
            {
                return _FIELD_config_thumbnailExts_QUOTED;
            }
        }

        public string FIELD_config_enabledThumbnail_QUOTED
        {
            get
            {
                return _FIELD_config_enabledThumbnail_QUOTED;
            }
        }

        public string FIELD_config_multiThread_QUOTED
        {
            get
            {
                return _FIELD_config_multiThread_QUOTED;
            }
        }

        public string FIELD_config_viewAsHtml_QUOTED
        {
            get
            {
                return _FIELD_config_viewAsHtml_QUOTED;
            }
        }

        public string FIELD_config_previewCtrlUri_QUOTED
        {
            get
            {
                return _FIELD_config_previewCtrlUri_QUOTED;
            }
        }

        public string FIELD_config_description_QUOTED
        {
            get
            {
                return _FIELD_config_description_QUOTED;
            }
        }

        public string FIELD_config_priority_QUOTED
        {
            get
            {
                return _FIELD_config_priority_QUOTED;
            }
        }

        public string FIELD_config_isPlugin_QUOTED
        {
            get
            {
                return _FIELD_config_isPlugin_QUOTED;
            }
        }

        public string FIELD_config_extraAttributes_QUOTED
        {
            get
            {
                return _FIELD_config_extraAttributes_QUOTED;
            }
        }

        /// <summary>
        /// Order matters: the delimiter fields are assigned first because the concatenations read
        /// those fields rather than the parameters, and a field not yet set would still hold '\0'.
        /// </summary>
        public TABLE_dms_convertersconfig(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // A char plus a string is string concatenation, so the leading char is not added
            // numerically; putting two chars side by side before the name would instead add their
            // codes as integers.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // With a double quote on both sides this yields "config_id"; with '[' and ']' it
            // yields [config_id].
            _FIELD_config_id_QUOTED = _fieldPrefix + FIELD_config_id + _fieldSuffix;
            _FIELD_config_name_QUOTED = _fieldPrefix + FIELD_config_name + _fieldSuffix;
            _FIELD_config_type_QUOTED = _fieldPrefix + FIELD_config_type + _fieldSuffix;
            _FIELD_config_enabled_QUOTED = _fieldPrefix + FIELD_config_enabled + _fieldSuffix;
            _FIELD_config_defaultExts_QUOTED = _fieldPrefix + FIELD_config_defaultExts + _fieldSuffix;
            _FIELD_config_supportExts_QUOTED = _fieldPrefix + FIELD_config_supportExts + _fieldSuffix;
            _FIELD_config_thumbnailExts_QUOTED = _fieldPrefix + FIELD_config_thumbnailExts + _fieldSuffix;
            _FIELD_config_enabledThumbnail_QUOTED = _fieldPrefix + FIELD_config_enabledThumbnail + _fieldSuffix;
            _FIELD_config_multiThread_QUOTED = _fieldPrefix + FIELD_config_multiThread + _fieldSuffix;
            _FIELD_config_viewAsHtml_QUOTED = _fieldPrefix + FIELD_config_viewAsHtml + _fieldSuffix;
            _FIELD_config_previewCtrlUri_QUOTED = _fieldPrefix + FIELD_config_previewCtrlUri + _fieldSuffix;
            _FIELD_config_description_QUOTED = _fieldPrefix + FIELD_config_description + _fieldSuffix;
            _FIELD_config_priority_QUOTED = _fieldPrefix + FIELD_config_priority + _fieldSuffix;
            _FIELD_config_isPlugin_QUOTED = _fieldPrefix + FIELD_config_isPlugin + _fieldSuffix;
            // Last of the fifteen columns. Adding a column means adding a raw name field, a cached
            // field, a getter and a line here; if the line is missing, the getter returns null.
            _FIELD_config_extraAttributes_QUOTED = _fieldPrefix + FIELD_config_extraAttributes + _fieldSuffix;
        }
    }
}
