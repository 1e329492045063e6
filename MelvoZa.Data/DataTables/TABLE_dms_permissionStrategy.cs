/*
 * Builds delimited identifiers for the table dms_permissionStrategy and its five columns. Every
 * identifier is formed once in the constructor: the table name is wrapped in the table pair of
 * characters, and each column name in the field pair. The public getters just return these stored
 * strings. Nothing can reassign them later.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_permissionStrategy
    {

        #region 私有变量
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// These values are fixed for the life of the instance, because only the constructor writes
        /// them.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_folder_id_QUOTED;
        private string _FIELD_file_perm_creator_QUOTED;
        private string _FIELD_foler_perm_creator_QUOTED;
        private string _FIELD_file_perm_others_QUOTED;
        private string _FIELD_foler_perm_others_QUOTED;
        #endregion

        #region 公共属性
        private string TABLE_NAME
        {
            get { return "dms_permissionStrategy"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_folder_id_QUOTED
        {
            get { return this._FIELD_folder_id_QUOTED; }
        }
        public string FIELD_file_perm_creator_QUOTED
        {
            get { return this._FIELD_file_perm_creator_QUOTED; }
        }
        public string FIELD_foler_perm_creator_QUOTED
        {
            get { return this._FIELD_foler_perm_creator_QUOTED; }
        }
        public string FIELD_file_perm_others_QUOTED
        {
            get { return this._FIELD_file_perm_others_QUOTED; }
        }
        public string FIELD_foler_perm_others_QUOTED
        {
            get { return this._FIELD_foler_perm_others_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// The raw names are used exactly as written here. Their values are set before the
        /// constructor body runs, because C# runs field initializers first.
        /// </summary>
        private string FIELD_folder_id = "folder_id";
        private string FIELD_file_perm_creator = "file_perm_creator";
        private string FIELD_foler_perm_creator = "foler_perm_creator";
        private string FIELD_file_perm_others = "file_perm_others";
        private string FIELD_foler_perm_others = "foler_perm_others";



        /// <summary>
        /// Example: four '`' characters give "`dms_permissionStrategy`" and "`folder_id`".
        /// </summary>
        public TABLE_dms_permissionStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Column strings are not qualified with the table name, so any qualification is left
            // to the query that uses them.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_folder_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_folder_id + this._fieldSuffix.ToString();
            this._FIELD_file_perm_creator_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_perm_creator + this._fieldSuffix.ToString();
            this._FIELD_foler_perm_creator_QUOTED = this._fieldPrefix.ToString() + this.FIELD_foler_perm_creator + this._fieldSuffix.ToString();
            this._FIELD_file_perm_others_QUOTED = this._fieldPrefix.ToString() + this.FIELD_file_perm_others + this._fieldSuffix.ToString();
            this._FIELD_foler_perm_others_QUOTED = this._fieldPrefix.ToString() + this.FIELD_foler_perm_others + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
