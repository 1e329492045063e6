/*
 * Supplies the dms_archiveStrategy table name and its ten column names, each enclosed in
 * caller-supplied delimiter characters, for building query text. The constructor reads the private
 * raw names, wraps the table name with the table pair and every column with the field pair, and
 * caches the ten plus one results. The public properties are read-only views of that cache, so the
 * delimiters chosen at construction are fixed for the life of the instance.
 */
namespace MelvoZa.Data.DataTables
{
    //@@tablename:dms_archiveStrategy

    public class TABLE_dms_archiveStrategy
    {
        /// <summary>
        /// Delimiters from the constructor; only the constructor reads them.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        /// <summary>
        /// Cache of wrapped names. Each holds the raw name with its original mixed case untouched,
        /// which matters wherever quoted identifiers are compared case-sensitively.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_instance_id_QUOTED;
        private string _FIELD_arc_isArcFolder_QUOTED;
        private string _FIELD_arc_isAllowModifyDestFolder_QUOTED;
        private string _FIELD_arc_destFolderId_QUOTED;
        private string _FIELD_arc_isAuditAllowModifyDfolder_QUOTED;
        private string _FIELD_arc_isAllowArchive_QUOTED;
        private string _FIELD_arc_mode_QUOTED;
        private string _FIELD_arc_destStrategy_QUOTED;

        /// <summary>
        /// Set in the constructor like the others; it has its own property further down.
        /// </summary>
        private string _FIELD_arc_createParentStrategy_QUOTED;
        /// <summary>
        /// Raw table name behind the private getter; the constructor is its only caller.
        /// </summary>
        private string TABLE_NAME
        {
            get
            {
                return "dms_archiveStrategy";
            }
        }

        /// <summary>
        /// Built once; with '[' and ']' it returns "[dms_archiveStrategy]".
        /// </summary>
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        public string FIELD_folder_id_QUOTED
        {
            get
            {
                return _FIELD_folder_id_QUOTED;
            }
        }

        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }

        public string FIELD_arc_isArcFolder_QUOTED
        {
            get
            {
                return _FIELD_arc_isArcFolder_QUOTED;
            }
        }

        public string FIELD_arc_isAllowModifyDestFolder_QUOTED
        {
            get
            {
                return _FIELD_arc_isAllowModifyDestFolder_QUOTED;
            }
        }

        public string FIELD_arc_destFolderId_QUOTED
        {
            get
            {
                return _FIELD_arc_destFolderId_QUOTED;
            }
        }

        /// <summary>
        /// The raw name is used exactly as written; the quoting step changes no letters and only
        /// adds the two delimiters.
        /// </summary>
        public string FIELD_arc_isAuditAllowModifyDfolder_QUOTED
        {
            get
            {
                return _FIELD_arc_isAuditAllowModifyDfolder_QUOTED;
            }
        }

        public string FIELD_arc_isAllowArchive_QUOTED
        {
            get
            {
                return _FIELD_arc_isAllowArchive_QUOTED;
            }
        }

        public string FIELD_arc_mode_QUOTED
        {
            get
            {
                return _FIELD_arc_mode_QUOTED;
            }
        }

        public string FIELD_arc_destStrategy_QUOTED
        {
            get
            {
                return _FIELD_arc_destStrategy_QUOTED;
            }
        }

        public string FIELD_arc_createParentStrategy_QUOTED
        {
            get
            {
                return _FIELD_arc_createParentStrategy_QUOTED;
            }
        }

        /// <summary>
        /// Raw column names, filled in by field initializers before the constructor body runs so
        /// they are ready for the concatenations. Each string must match the real column name
        /// character for character, because it is inserted between the delimiters unchanged.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        private string FIELD_instance_id = "instance_id";
        private string FIELD_arc_isArcFolder = "arc_isArcFolder";
        private string FIELD_arc_isAllowModifyDestFolder = "arc_isAllowModifyDestFolder";
        private string FIELD_arc_destFolderId = "arc_destFolderId";
        private string FIELD_arc_isAuditAllowModifyDfolder = "arc_isAuditAllowModifyDfolder";
        private string FIELD_arc_isAllowArchive = "arc_isAllowArchive";
        private string FIELD_arc_mode = "arc_mode";
        private string FIELD_arc_destStrategy = "arc_destStrategy";
        private string FIELD_arc_createParentStrategy = "arc_createParentStrategy";

        /// <summary>
        /// The parameters are chars, so every quoted name is exactly two characters longer than its
        /// raw name, and no delimiter can be left out.
        /// </summary>
        public TABLE_dms_archiveStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Table name with the table pair; the following lines use the field pair instead.
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_folder_id_QUOTED = _fieldPrefix.ToString() + FIELD_folder_id + _fieldSuffix.ToString();
            _FIELD_instance_id_QUOTED = _fieldPrefix.ToString() + FIELD_instance_id + _fieldSuffix.ToString();
            // Worked example: with fieldPrefix '"' and fieldSuffix '"', "arc_isArcFolder" (15
            // characters) becomes "\"arc_isArcFolder\"" (17 characters).
            _FIELD_arc_isArcFolder_QUOTED = _fieldPrefix.ToString() + FIELD_arc_isArcFolder + _fieldSuffix.ToString();
            _FIELD_arc_isAllowModifyDestFolder_QUOTED = _fieldPrefix.ToString() + FIELD_arc_isAllowModifyDestFolder + _fieldSuffix.ToString();
            _FIELD_arc_destFolderId_QUOTED = _fieldPrefix.ToString() + FIELD_arc_destFolderId + _fieldSuffix.ToString();
            // Each line depends only on the delimiters and its own raw name, so the lines can be
            // reordered without changing any result.
            _FIELD_arc_isAuditAllowModifyDfolder_QUOTED = _fieldPrefix.ToString() + FIELD_arc_isAuditAllowModifyDfolder + _fieldSuffix.ToString();
            _FIELD_arc_isAllowArchive_QUOTED = _fieldPrefix.ToString() + FIELD_arc_isAllowArchive + _fieldSuffix.ToString();
            _FIELD_arc_mode_QUOTED = _fieldPrefix.ToString() + FIELD_arc_mode + _fieldSuffix.ToString();
            _FIELD_arc_destStrategy_QUOTED = _fieldPrefix.ToString() + FIELD_arc_destStrategy + _fieldSuffix.ToString();
            // This is the tenth column assignment. Any column left out of this block keeps a null
            // cache field, and its property then returns null.
            _FIELD_arc_createParentStrategy_QUOTED = _fieldPrefix.ToString() + FIELD_arc_createParentStrategy + _fieldSuffix.ToString();
        }
    }
}
