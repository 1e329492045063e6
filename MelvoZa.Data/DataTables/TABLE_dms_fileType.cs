/*
 * Returns quoted identifiers for table dms_fileType and its eight columns, every one built as
 * prefix char plus raw name plus suffix char. The constructor is the only place where strings are
 * built: it stores the caller's four quote characters, then derives the table name from the table
 * pair and each column from the field pair. After that the properties simply hand back the cached
 * values.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileType
    {
        private string TABLE_NAME = "dms_fileType";

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_instance_id_QUOTED
        {
            get { return _FIELD_instance_id_QUOTED; }
        }
        public string FIELD_extName_QUOTED
        {
            get { return _FIELD_extName_QUOTED; }
        }
        public string FIELD_iconType_QUOTED
        {
            get { return _FIELD_iconType_QUOTED; }
        }
        public string FIELD_customIcon_QUOTED
        {
            get { return _FIELD_customIcon_QUOTED; }
        }
        public string FIELD_remark_QUOTED
        {
            get { return _FIELD_remark_QUOTED; }
        }
        public string FIELD_contentType_QUOTED
        {
            get { return _FIELD_contentType_QUOTED; }
        }
        public string FIELD_canExtEdit_QUOTED
        {
            get { return _FIELD_canExtEdit_QUOTED; }
        }
        public string FIELD_canLocalPreview_QUOTED
        {
            get { return _FIELD_canLocalPreview_QUOTED; }
        }

        /// <summary>
        /// Raw column names, set by initializers before the constructor body runs, which is why the
        /// constructor can read them without further setup.
        /// </summary>
        private string FIELD_instance_id = "instance_id";
        private string FIELD_extName = "extName";
        private string FIELD_iconType = "iconType";
        private string FIELD_customIcon = "customIcon";
        private string FIELD_remark = "remark";
        private string FIELD_contentType = "contentType";
        private string FIELD_canExtEdit = "canExtEdit";
        private string FIELD_canLocalPreview = "canLocalPreview";

        /// <summary>
        /// Quote characters supplied by the caller; they are read only inside the constructor, to
        /// build the cached strings.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_extName_QUOTED;
        private string _FIELD_iconType_QUOTED;
        private string _FIELD_customIcon_QUOTED;
        private string _FIELD_remark_QUOTED;
        private string _FIELD_contentType_QUOTED;
        private string _FIELD_canExtEdit_QUOTED;
        private string _FIELD_canLocalPreview_QUOTED;

        /// <summary>
        /// Assigning the chars before building strings is required, since each concatenation reads
        /// _fieldPrefix and _fieldSuffix rather than the parameters.
        /// </summary>
        public TABLE_dms_fileType(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            // Example: fieldPrefix '[' and fieldSuffix ']' turn "canLocalPreview" into
            // "[canLocalPreview]"; the table name uses its own pair, so it may be quoted
            // differently.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_extName_QUOTED = _fieldPrefix + FIELD_extName + _fieldSuffix;
            _FIELD_iconType_QUOTED = _fieldPrefix + FIELD_iconType + _fieldSuffix;
            _FIELD_customIcon_QUOTED = _fieldPrefix + FIELD_customIcon + _fieldSuffix;
            _FIELD_remark_QUOTED = _fieldPrefix + FIELD_remark + _fieldSuffix;
            _FIELD_contentType_QUOTED = _fieldPrefix + FIELD_contentType + _fieldSuffix;
            _FIELD_canExtEdit_QUOTED = _fieldPrefix + FIELD_canExtEdit + _fieldSuffix;
            _FIELD_canLocalPreview_QUOTED = _fieldPrefix + FIELD_canLocalPreview + _fieldSuffix;

        }
    }
}
