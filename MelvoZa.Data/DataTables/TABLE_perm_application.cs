/*
 * Builds the quoted SQL identifiers for the perm_application table and its fifteen columns. The
 * constructor takes a table quote pair and a column quote pair, wraps the table name and each raw
 * column name, and stores the results. The public getters return those stored strings unchanged
 * for the life of the instance. The column names are camelCase and are kept exactly as written, so
 * the quoted forms match only columns stored with the same case wherever delimited identifiers are
 * case-sensitive.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_perm_application
    {
        /// <summary>
        /// The constructor is the only reader of these quote characters; after it runs, only the
        /// precomputed strings are used.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        /// <summary>
        /// This name is private and is exposed only as TABLE_NAME_QUOTED.
        /// </summary>
        string TABLE_NAME { get { return "perm_application"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        string _TABLE_NAME_QUOTED;
        /// <summary>
        /// The quoted "id" carries no table name, so in a join it has to be combined with the
        /// quoted table name, as TABLE_NAME_QUOTED + "." + FIELD_id_QUOTED, to say which table it
        /// belongs to.
        /// </summary>
        public string FIELD_id_QUOTED { get { return _FIELD_id_QUOTED; } }
        public string FIELD_procIncId_QUOTED { get { return _FIELD_procIncId_QUOTED; } }
        public string FIELD_applicationObjId_QUOTED { get { return _FIELD_applicationObjId_QUOTED; } }
        public string FIELD_applicationObjName_QUOTED { get { return _FIELD_applicationObjName_QUOTED; } }
        public string FIELD_applicationFolderPerm_QUOTED { get { return _FIELD_applicationFolderPerm_QUOTED; } }
        public string FIELD_applicationChildrenFoldersPerm_QUOTED { get { return _FIELD_applicationChildrenFoldersPerm_QUOTED; } }
        public string FIELD_applicationChildrenFilesPerm_QUOTED { get { return _FIELD_applicationChildrenFilesPerm_QUOTED; } }
        public string FIELD_applicationFilePerm_QUOTED { get { return _FIELD_applicationFilePerm_QUOTED; } }
        public string FIELD_applicationObjType_QUOTED { get { return _FIELD_applicationObjType_QUOTED; } }
        public string FIELD_applicationCause_QUOTED { get { return _FIELD_applicationCause_QUOTED; } }
        public string FIELD_applicationDate_QUOTED { get { return _FIELD_applicationDate_QUOTED; } }
        public string FIELD_insertDateTime_QUOTED { get { return _FIELD_insertDateTime_QUOTED; } }
        /// <summary>
        /// The end-date getter is declared before the start-date one. Each getter reads its own
        /// backing field, so declaration order has no effect on the values.
        /// </summary>
        public string FIELD_validityDateEnd_QUOTED { get { return _FIELD_validityDateEnd_QUOTED; } }
        public string FIELD_validityDateStart_QUOTED { get { return _FIELD_validityDateStart_QUOTED; } }
        /// <summary>
        /// This getter is declared last, but it works like the others and returns a string fixed at
        /// construction.
        /// </summary>
        public string FIELD_applicationFileVersPerm_QUOTED { get { return _FIELD_applicationFileVersPerm_QUOTED; } }


        string _FIELD_id_QUOTED;
        string _FIELD_procIncId_QUOTED;
        string _FIELD_applicationObjId_QUOTED;
        string _FIELD_applicationObjName_QUOTED;
        string _FIELD_applicationFolderPerm_QUOTED;
        string _FIELD_applicationChildrenFoldersPerm_QUOTED;
        string _FIELD_applicationChildrenFilesPerm_QUOTED;
        string _FIELD_applicationFilePerm_QUOTED;
        string _FIELD_applicationObjType_QUOTED;
        string _FIELD_applicationCause_QUOTED;
        string _FIELD_applicationDate_QUOTED;
        string _FIELD_insertDateTime_QUOTED;
        string _FIELD_validityDateEnd_QUOTED;
        string _FIELD_validityDateStart_QUOTED;
        string _FIELD_applicationFileVersPerm_QUOTED;
        /// <summary>
        /// Field initializers run before the constructor body, so each raw name here is ready when
        /// the matching assignment below concatenates it.
        /// </summary>
        string FIELD_id = "id";
        string FIELD_procIncId = "procIncId";
        string FIELD_applicationObjId = "applicationObjId";
        string FIELD_applicationObjName = "applicationObjName";
        string FIELD_applicationFolderPerm = "applicationFolderPerm";
        string FIELD_applicationChildrenFoldersPerm = "applicationChildrenFoldersPerm";
        string FIELD_applicationChildrenFilesPerm = "applicationChildrenFilesPerm";
        string FIELD_applicationFilePerm = "applicationFilePerm";
        string FIELD_applicationObjType = "applicationObjType";
        string FIELD_applicationCause = "applicationCause";
        string FIELD_applicationDate = "applicationDate";
        string FIELD_insertDateTime = "insertDateTime";
        string FIELD_validityDateEnd = "validityDateEnd";
        string FIELD_validityDateStart = "validityDateStart";
        string FIELD_applicationFileVersPerm = "applicationFileVersPerm";


        /// <summary>
        /// Table and column quoting are independent. For example, '[' and ']' for the table with
        /// '[' and ']' for the columns give "[perm_application]" and "[procIncId]".
        /// </summary>
        public TABLE_perm_application(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // The expression evaluates as (char + string) + char and concatenates text. Starting
            // with two chars would instead add their numeric codes.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Every column uses the same field prefix and suffix, so all fifteen quoted names
            // share one style and cannot be quoted column by column.
            _FIELD_id_QUOTED = _fieldPrefix + FIELD_id + _fieldSuffix;
            _FIELD_procIncId_QUOTED = _fieldPrefix + FIELD_procIncId + _fieldSuffix;
            _FIELD_applicationObjId_QUOTED = _fieldPrefix + FIELD_applicationObjId + _fieldSuffix;
            _FIELD_applicationObjName_QUOTED = _fieldPrefix + FIELD_applicationObjName + _fieldSuffix;
            _FIELD_applicationFolderPerm_QUOTED = _fieldPrefix + FIELD_applicationFolderPerm + _fieldSuffix;
            _FIELD_applicationChildrenFoldersPerm_QUOTED = _fieldPrefix + FIELD_applicationChildrenFoldersPerm + _fieldSuffix;
            _FIELD_applicationChildrenFilesPerm_QUOTED = _fieldPrefix + FIELD_applicationChildrenFilesPerm + _fieldSuffix;
            _FIELD_applicationFilePerm_QUOTED = _fieldPrefix + FIELD_applicationFilePerm + _fieldSuffix;
            _FIELD_applicationObjType_QUOTED = _fieldPrefix + FIELD_applicationObjType + _fieldSuffix;
            _FIELD_applicationCause_QUOTED = _fieldPrefix + FIELD_applicationCause + _fieldSuffix;
            _FIELD_applicationDate_QUOTED = _fieldPrefix + FIELD_applicationDate + _fieldSuffix;
            _FIELD_insertDateTime_QUOTED = _fieldPrefix + FIELD_insertDateTime + _fieldSuffix;
            _FIELD_validityDateEnd_QUOTED = _fieldPrefix + FIELD_validityDateEnd + _fieldSuffix;
            _FIELD_validityDateStart_QUOTED = _fieldPrefix + FIELD_validityDateStart + _fieldSuffix;
            // An added column needs a raw-name field, a backing field, a getter and an assignment
            // here. Without the assignment, its getter returns null.
            _FIELD_applicationFileVersPerm_QUOTED = _fieldPrefix + FIELD_applicationFileVersPerm + _fieldSuffix;
        }

    }

}
