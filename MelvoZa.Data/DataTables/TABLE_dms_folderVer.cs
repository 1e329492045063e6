/*
 * Keeps the table and column names of dms_folderVer, together with versions of them wrapped in
 * delimiter characters given to the constructor. The constructor stores the four chars, then
 * builds one wrapped string for the table and one for each of the eight columns. The public
 * getters only hand those strings back.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_folderVer
    {
        /// <summary>
        /// No getter exposes these delimiters. The shown code reads them only in the constructor,
        /// so the wrapped strings are the only lasting effect of the arguments.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_verId_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_folder_verNum_QUOTED;
        private string _FIELD_folder_subVerNum_QUOTED;
        private string _FIELD_folder_remark_QUOTED;
        private string _FIELD_folder_createType_QUOTED;
        private string _FIELD_folder_createTime_QUOTED;
        private string _FIELD_folder_createOperator_QUOTED;

        private string TABLE_NAME { get { return "dms_folderVer"; } }
        /// <summary>
        /// Each property name matches its raw string once FIELD_ and _QUOTED are removed. Renaming
        /// only the string changes the name callers receive, while their code still compiles
        /// against the old property name.
        /// </summary>
        private string FIELD_folder_verId = "folder_verId";
        private string FIELD_folder_id = "folder_id";
        private string FIELD_folder_verNum = "folder_verNum";
        private string FIELD_folder_subVerNum = "folder_subVerNum";
        private string FIELD_folder_remark = "folder_remark";
        private string FIELD_folder_createType = "folder_createType";
        private string FIELD_folder_createTime = "folder_createTime";
        private string FIELD_folder_createOperator = "folder_createOperator";

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_folder_verId_QUOTED { get { return _FIELD_folder_verId_QUOTED; } }
        public string FIELD_folder_id_QUOTED { get { return _FIELD_folder_id_QUOTED; } }
        public string FIELD_folder_verNum_QUOTED { get { return _FIELD_folder_verNum_QUOTED; } }
        public string FIELD_folder_subVerNum_QUOTED { get { return _FIELD_folder_subVerNum_QUOTED; } }
        public string FIELD_folder_remark_QUOTED { get { return _FIELD_folder_remark_QUOTED; } }
        public string FIELD_folder_createType_QUOTED { get { return _FIELD_folder_createType_QUOTED; } }
        public string FIELD_folder_createTime_QUOTED { get { return _FIELD_folder_createTime_QUOTED; } }
        public string FIELD_folder_createOperator_QUOTED { get { return _FIELD_folder_createOperator_QUOTED; } }

        public TABLE_dms_folderVer(
            char tablePrefix,
            char tableSuffix,
            char fieldPrefix,
            char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // With the double-quote char as both table prefix and suffix, the result is
            // "dms_folderVer" including the quotes: 15 characters built from the 13-character
            // name.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Every column uses the same field pair, so the wrapped column names all share one
            // style, even when that style differs from the table's.
            _FIELD_folder_verId_QUOTED = _fieldPrefix + FIELD_folder_verId + _fieldSuffix;
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_folder_verNum_QUOTED = _fieldPrefix + FIELD_folder_verNum + _fieldSuffix;
            _FIELD_folder_subVerNum_QUOTED = _fieldPrefix + FIELD_folder_subVerNum + _fieldSuffix;
            _FIELD_folder_remark_QUOTED = _fieldPrefix + FIELD_folder_remark + _fieldSuffix;
            _FIELD_folder_createType_QUOTED = _fieldPrefix + FIELD_folder_createType + _fieldSuffix;
            _FIELD_folder_createTime_QUOTED = _fieldPrefix + FIELD_folder_createTime + _fieldSuffix;
            _FIELD_folder_createOperator_QUOTED = _fieldPrefix + FIELD_folder_createOperator + _fieldSuffix;
        }
    }
}
