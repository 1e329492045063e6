/*
 * Wraps the fixed table name dms_ProductConfig and its eleven column names in delimiter characters
 * chosen by the caller, so that query text can be built without hard-coding any one quoting style.
 * The constructor is the only place work happens: it joins each raw name with the table pair or
 * the field pair and caches the result. The public getters then hand back those cached strings
 * unchanged. No setters exist, so an instance keeps the quoting it was built with.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ProductConfig
    {

        #region 私有变量
        /// <summary>
        /// The four quote characters are kept as given. The table pair wraps only the table name,
        /// and the field pair wraps every column name, so the two pairs can differ.
        /// </summary>
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// Each cached string is set once in the constructor and only read after that, so it costs
        /// a plain field read on every use.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_PId_QUOTED;
        private string _FIELD_PType_QUOTED;
        private string _FIELD_PName_QUOTED;
        private string _FIELD_PInfo_QUOTED;
        private string _FIELD_LoginLogo_QUOTED;
        private string _FIELD_ProductLogo_QUOTED;
        private string _FIELD_LoginBackground_QUOTED;
        private string _FIELD_FavsionIco_QUOTED;
        private string _FIELD_LoginAddress_QUOTED;
        private string _FIELD_JumpAddress_QUOTED;
        private string _FIELD_IsOEM_QUOTED;
        #endregion

        #region 公共属性
        /// <summary>
        /// The raw name stays private, so callers can only get the delimited form and cannot forget
        /// to quote it.
        /// </summary>
        private string TABLE_NAME
        {
            get { return "dms_ProductConfig"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_PId_QUOTED
        {
            get { return this._FIELD_PId_QUOTED; }
        }
        public string FIELD_PType_QUOTED
        {
            get { return this._FIELD_PType_QUOTED; }
        }
        public string FIELD_PName_QUOTED
        {
            get { return this._FIELD_PName_QUOTED; }
        }
        public string FIELD_PInfo_QUOTED
        {
            get { return this._FIELD_PInfo_QUOTED; }
        }
        public string FIELD_LoginLogo_QUOTED
        {
            get { return this._FIELD_LoginLogo_QUOTED; }
        }
        public string FIELD_ProductLogo_QUOTED
        {
            get { return this._FIELD_ProductLogo_QUOTED; }
        }
        public string FIELD_LoginBackground_QUOTED
        {
            get { return this._FIELD_LoginBackground_QUOTED; }
        }
        public string FIELD_FavsionIco_QUOTED
        {
            get { return this._FIELD_FavsionIco_QUOTED; }
        }
        public string FIELD_LoginAddress_QUOTED
        {
            get { return this._FIELD_LoginAddress_QUOTED; }
        }
        public string FIELD_JumpAddress_QUOTED
        {
            get { return this._FIELD_JumpAddress_QUOTED; }
        }
        public string FIELD_IsOEM_QUOTED
        {
            get { return this._FIELD_IsOEM_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// C# runs field initializers before the constructor body, so these raw names are already
        /// assigned when the concatenations below read them, even though they are declared after
        /// the properties.
        /// </summary>
        private string FIELD_PId = "PId";
        private string FIELD_PType = "PType";
        private string FIELD_PName = "PName";
        private string FIELD_PInfo = "PInfo";
        private string FIELD_LoginLogo = "LoginLogo";
        private string FIELD_ProductLogo = "ProductLogo";
        private string FIELD_LoginBackground = "LoginBackground";
        private string FIELD_FavsionIco = "FavsionIco";
        private string FIELD_LoginAddress = "LoginAddress";
        private string FIELD_JumpAddress = "JumpAddress";
        private string FIELD_IsOEM = "IsOEM";



        /// <summary>
        /// Example: passing ('[', ']', '[', ']') gives "[dms_ProductConfig]" and "[PId]", while
        /// four '`' characters give "`dms_ProductConfig`" and "`PId`". A char can never be null,
        /// and '\0' adds a NUL character rather than nothing.
        /// </summary>
        public TABLE_dms_ProductConfig(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // The characters are placed around the name with no escaping, so the result is exactly
            // prefix, then name, then suffix.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_PId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_PId + this._fieldSuffix.ToString();
            this._FIELD_PType_QUOTED = this._fieldPrefix.ToString() + this.FIELD_PType + this._fieldSuffix.ToString();
            this._FIELD_PName_QUOTED = this._fieldPrefix.ToString() + this.FIELD_PName + this._fieldSuffix.ToString();
            this._FIELD_PInfo_QUOTED = this._fieldPrefix.ToString() + this.FIELD_PInfo + this._fieldSuffix.ToString();
            this._FIELD_LoginLogo_QUOTED = this._fieldPrefix.ToString() + this.FIELD_LoginLogo + this._fieldSuffix.ToString();
            this._FIELD_ProductLogo_QUOTED = this._fieldPrefix.ToString() + this.FIELD_ProductLogo + this._fieldSuffix.ToString();
            this._FIELD_LoginBackground_QUOTED = this._fieldPrefix.ToString() + this.FIELD_LoginBackground + this._fieldSuffix.ToString();
            this._FIELD_FavsionIco_QUOTED = this._fieldPrefix.ToString() + this.FIELD_FavsionIco + this._fieldSuffix.ToString();
            this._FIELD_LoginAddress_QUOTED = this._fieldPrefix.ToString() + this.FIELD_LoginAddress + this._fieldSuffix.ToString();
            this._FIELD_JumpAddress_QUOTED = this._fieldPrefix.ToString() + this.FIELD_JumpAddress + this._fieldSuffix.ToString();
            this._FIELD_IsOEM_QUOTED = this._fieldPrefix.ToString() + this.FIELD_IsOEM + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
