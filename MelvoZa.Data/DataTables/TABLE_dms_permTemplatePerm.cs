/*
 * Produces delimited text for the table dms_permTemplatePerm and its eleven columns, ready to
 * splice into query strings. The constructor stores the four caller-given quote characters and
 * concatenates them around each raw name. It puts the table pair on the table and the field pair
 * on every column, and stores each result in a private field. Read-only properties expose those
 * fields, so all values are fixed from construction on and every read returns the same string.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_permTemplatePerm
    {

        #region 私有变量
        /// <summary>
        /// Quote characters as passed in. The table pair is used for the table name and the field
        /// pair for all eleven columns.
        /// </summary>
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// One cached delimited string per identifier, set only in the constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_template_id_QUOTED;
        private string _FIELD_perm_memberType_QUOTED;
        private string _FIELD_perm_memberId_QUOTED;
        private string _FIELD_perm_permission_QUOTED;
        private string _FIELD_perm_startTime_QUOTED;
        private string _FIELD_perm_expiredTime_QUOTED;
        private string _FIELD_perm_permFolders_QUOTED;
        private string _FIELD_perm_permFiles_QUOTED;
        private string _FIELD_perm_permFileVers_QUOTED;
        private string _FIELD_perm_cateId_QUOTED;
        private string _FIELD_perm_permFileAttachs_QUOTED;
        #endregion

        #region 公共属性
        /// <summary>
        /// The undelimited table name is private, which keeps callers on the delimited variant.
        /// </summary>
        private string TABLE_NAME
        {
            get { return "dms_permTemplatePerm"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_template_id_QUOTED
        {
            get { return this._FIELD_template_id_QUOTED; }
        }
        public string FIELD_perm_memberType_QUOTED
        {
            get { return this._FIELD_perm_memberType_QUOTED; }
        }
        public string FIELD_perm_memberId_QUOTED
        {
            get { return this._FIELD_perm_memberId_QUOTED; }
        }
        public string FIELD_perm_permission_QUOTED
        {
            get { return this._FIELD_perm_permission_QUOTED; }
        }
        public string FIELD_perm_startTime_QUOTED
        {
            get { return this._FIELD_perm_startTime_QUOTED; }
        }
        public string FIELD_perm_expiredTime_QUOTED
        {
            get { return this._FIELD_perm_expiredTime_QUOTED; }
        }
        public string FIELD_perm_permFolders_QUOTED
        {
            get { return this._FIELD_perm_permFolders_QUOTED; }
        }
        public string FIELD_perm_permFiles_QUOTED
        {
            get { return this._FIELD_perm_permFiles_QUOTED; }
        }
        public string FIELD_perm_permFileVers_QUOTED
        {
            get { return this._FIELD_perm_permFileVers_QUOTED; }
        }
        public string FIELD_perm_cateId_QUOTED
        {
            get { return this._FIELD_perm_cateId_QUOTED; }
        }
        public string FIELD_perm_permFileAttachs_QUOTED
        {
            get { return this._FIELD_perm_permFileAttachs_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Field initializers execute before the constructor body. Because of that, these names are
        /// set before the constructor concatenates them, whatever their position in the class.
        /// </summary>
        private string FIELD_template_id = "template_id";
        private string FIELD_perm_memberType = "perm_memberType";
        private string FIELD_perm_memberId = "perm_memberId";
        private string FIELD_perm_permission = "perm_permission";
        private string FIELD_perm_startTime = "perm_startTime";
        private string FIELD_perm_expiredTime = "perm_expiredTime";
        private string FIELD_perm_permFolders = "perm_permFolders";
        private string FIELD_perm_permFiles = "perm_permFiles";
        private string FIELD_perm_permFileVers = "perm_permFileVers";
        private string FIELD_perm_cateId = "perm_cateId";
        private string FIELD_perm_permFileAttachs = "perm_permFileAttachs";



        /// <summary>
        /// Example: ('[', ']', '[', ']') yields "[dms_permTemplatePerm]" and "[perm_expiredTime]".
        /// A char cannot be null, so some character is always placed on each side. Passing '\0'
        /// inserts a NUL character instead of leaving the side bare.
        /// </summary>
        public TABLE_dms_permTemplatePerm(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Each result is exactly prefix + name + suffix. Nothing in the name is escaped.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            // This uses the same raw text, template_id, as TABLE_dms_permTemplate. Given the same
            // field characters, both classes return identical strings for that column.
            this._FIELD_template_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_template_id + this._fieldSuffix.ToString();
            this._FIELD_perm_memberType_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_memberType + this._fieldSuffix.ToString();
            this._FIELD_perm_memberId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_memberId + this._fieldSuffix.ToString();
            this._FIELD_perm_permission_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_permission + this._fieldSuffix.ToString();
            this._FIELD_perm_startTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_startTime + this._fieldSuffix.ToString();
            this._FIELD_perm_expiredTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_expiredTime + this._fieldSuffix.ToString();
            this._FIELD_perm_permFolders_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_permFolders + this._fieldSuffix.ToString();
            this._FIELD_perm_permFiles_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_permFiles + this._fieldSuffix.ToString();
            this._FIELD_perm_permFileVers_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_permFileVers + this._fieldSuffix.ToString();
            this._FIELD_perm_cateId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_cateId + this._fieldSuffix.ToString();
            this._FIELD_perm_permFileAttachs_QUOTED = this._fieldPrefix.ToString() + this.FIELD_perm_permFileAttachs + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
