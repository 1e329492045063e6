/*
 * Caches delimited forms of the table name dms_permTemplate and its four column names. Each form
 * is built once, in the constructor, by wrapping the raw name in caller-chosen characters: the
 * table pair for the table and the field pair for the columns. The getters return those fixed
 * strings and nothing else.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_permTemplate
    {

        #region 私有变量
        /// <summary>
        /// These are the caller's quote characters. The table pair and the field pair are applied
        /// independently.
        /// </summary>
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        private string _FIELD_template_id_QUOTED;
        private string _FIELD_template_name_QUOTED;
        private string _FIELD_template_ownerType_QUOTED;
        private string _FIELD_template_ownerId_QUOTED;
        #endregion

        #region 公共属性
        private string TABLE_NAME
        {
            get { return "dms_permTemplate"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_template_id_QUOTED
        {
            get { return this._FIELD_template_id_QUOTED; }
        }
        public string FIELD_template_name_QUOTED
        {
            get { return this._FIELD_template_name_QUOTED; }
        }
        public string FIELD_template_ownerType_QUOTED
        {
            get { return this._FIELD_template_ownerType_QUOTED; }
        }
        public string FIELD_template_ownerId_QUOTED
        {
            get { return this._FIELD_template_ownerId_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// These initializers run before the constructor body, so the values are in place when the
        /// concatenations use them.
        /// </summary>
        private string FIELD_template_id = "template_id";
        private string FIELD_template_name = "template_name";
        private string FIELD_template_ownerType = "template_ownerType";
        private string FIELD_template_ownerId = "template_ownerId";



        /// <summary>
        /// Example: building with ('"', '"', '"', '"') gives "\"dms_permTemplate\"" and
        /// "\"template_id\"". The strings never change after this, so different quoting needs a new
        /// instance.
        /// </summary>
        public TABLE_dms_permTemplate(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_template_id_QUOTED = this._fieldPrefix.ToString() + this.FIELD_template_id + this._fieldSuffix.ToString();
            this._FIELD_template_name_QUOTED = this._fieldPrefix.ToString() + this.FIELD_template_name + this._fieldSuffix.ToString();
            this._FIELD_template_ownerType_QUOTED = this._fieldPrefix.ToString() + this.FIELD_template_ownerType + this._fieldSuffix.ToString();
            // Column strings carry no table qualifier, so a query that reads two tables with a
            // template_id column has to add its own.
            this._FIELD_template_ownerId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_template_ownerId + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
