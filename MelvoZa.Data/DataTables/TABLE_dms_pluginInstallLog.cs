/*
 * Supplies the table name dms_pluginInstallLog and its eight column names wrapped in caller-chosen
 * delimiters. The constructor takes one pair of characters for the table and another for the
 * columns, builds every delimited string once and keeps it in a private field. Getter-only
 * properties return those strings, so they stay the same for the whole lifetime of the instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_pluginInstallLog
    {

        #region 私有变量
        /// <summary>
        /// These hold the caller's delimiter characters. The table pair wraps the table name only,
        /// and the field pair wraps each column.
        /// </summary>
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// One cached delimited value per identifier, assigned only by the constructor.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_id_QUOTED;
        private string _FIELD_install_IpAdress_QUOTED;
        private string _FIELD_target_Version_QUOTED;
        private string _FIELD_plugin_type_QUOTED;
        private string _FIELD_install_status_QUOTED;
        private string _FIELD_install_remark_QUOTED;
        private string _FIELD_before_installTime_QUOTED;
        private string _FIELD_last_installTime_QUOTED;
        #endregion

        #region 公共属性
        /// <summary>
        /// The bare name is private, so callers always go through the delimited version.
        /// </summary>
        private string TABLE_NAME
        {
            get { return "dms_pluginInstallLog"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_id_QUOTED
        {
            get { return this._FIELD_id_QUOTED; }
        }
        public string FIELD_install_IpAdress_QUOTED
        {
            get { return this._FIELD_install_IpAdress_QUOTED; }
        }
        public string FIELD_target_Version_QUOTED
        {
            get { return this._FIELD_target_Version_QUOTED; }
        }
        public string FIELD_plugin_type_QUOTED
        {
            get { return this._FIELD_plugin_type_QUOTED; }
        }
        public string FIELD_install_status_QUOTED
        {
            get { return this._FIELD_install_status_QUOTED; }
        }
        public string FIELD_install_remark_QUOTED
        {
            get { return this._FIELD_install_remark_QUOTED; }
        }
        public string FIELD_before_installTime_QUOTED
        {
            get { return this._FIELD_before_installTime_QUOTED; }
        }
        public string FIELD_last_installTime_QUOTED
        {
            get { return this._FIELD_last_installTime_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Because field initializers run before the constructor body, these raw names are ready
        /// when the constructor reads them.
        /// </summary>
        private string FIELD_id = "id";
        private string FIELD_install_IpAdress = "install_IpAdress";
        private string FIELD_target_Version = "target_Version";
        private string FIELD_plugin_type = "plugin_type";
        private string FIELD_install_status = "install_status";
        private string FIELD_install_remark = "install_remark";
        private string FIELD_before_installTime = "before_installTime";
        private string FIELD_last_installTime = "last_installTime";



        /// <summary>
        /// Example: four '`' characters give "`dms_pluginInstallLog`" and "`install_status`". A
        /// char has no null value, so every result has a character on each side. Passing '\0'
        /// inserts a NUL character.
        /// </summary>
        public TABLE_dms_pluginInstallLog(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // Each string is exactly prefix + name + suffix, with no escaping applied to the name.
            // Column strings carry no table qualifier.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_id + this._fieldSuffix.ToString();
            this._FIELD_install_IpAdress_QUOTED = this._fieldPrefix.ToString() + this.FIELD_install_IpAdress + this._fieldSuffix.ToString();
            this._FIELD_target_Version_QUOTED = this._fieldPrefix.ToString() + this.FIELD_target_Version + this._fieldSuffix.ToString();
            this._FIELD_plugin_type_QUOTED = this._fieldPrefix.ToString() + this.FIELD_plugin_type + this._fieldSuffix.ToString();
            this._FIELD_install_status_QUOTED = this._fieldPrefix.ToString() + this.FIELD_install_status + this._fieldSuffix.ToString();
            this._FIELD_install_remark_QUOTED = this._fieldPrefix.ToString() + this.FIELD_install_remark + this._fieldSuffix.ToString();
            this._FIELD_before_installTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_before_installTime + this._fieldSuffix.ToString();
            this._FIELD_last_installTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_last_installTime + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
