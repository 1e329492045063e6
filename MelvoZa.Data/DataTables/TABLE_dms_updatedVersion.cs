/*
 * Wraps the dms_updatedVersion table name and its five column names in caller-chosen delimiter
 * characters, once, when the object is constructed. The public *_QUOTED getters hand out those
 * prebuilt strings. The private raw names are only read by the constructor.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_updatedVersion
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_updatedVersion"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_versionid_QUOTED;
        public string FIELD_versionid_QUOTED { get { return _FIELD_versionid_QUOTED; } }
        /// <summary>
        /// Set by a field initializer, so the value is in place before the constructor body reads
        /// it.
        /// </summary>
        private string FIELD_versionid = "versionid";

        private string _FIELD_productType_QUOTED;
        public string FIELD_productType_QUOTED { get { return _FIELD_productType_QUOTED; } }
        private string FIELD_productType = "productType";

        private string _FIELD_versionNumber_QUOTED;
        public string FIELD_versionNumber_QUOTED { get { return _FIELD_versionNumber_QUOTED; } }
        private string FIELD_versionNumber = "versionNumber";

        private string _FIELD_releaseTime_QUOTED;
        public string FIELD_releaseTime_QUOTED { get { return _FIELD_releaseTime_QUOTED; } }
        private string FIELD_releaseTime = "releaseTime";

        private string _FIELD_remarks_QUOTED;
        public string FIELD_remarks_QUOTED { get { return _FIELD_remarks_QUOTED; } }
        private string FIELD_remarks = "remarks";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// Table and field delimiters are separate parameters. For example, passing '"' for all
        /// four gives "\"dms_updatedVersion\"" and "\"versionid\"".
        /// </summary>
        public TABLE_dms_updatedVersion(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // A char plus a string yields a string in C#, so this produces the delimited name and
            // not a numeric sum. The same holds for every column line below.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_versionid_QUOTED = this._fieldPrefix + this.FIELD_versionid + this._fieldSuffix;
            this._FIELD_productType_QUOTED = this._fieldPrefix + this.FIELD_productType + this._fieldSuffix;
            // Mixed-case names such as versionNumber keep their case inside the delimiters,
            // because no conversion is applied.
            this._FIELD_versionNumber_QUOTED = this._fieldPrefix + this.FIELD_versionNumber + this._fieldSuffix;
            this._FIELD_releaseTime_QUOTED = this._fieldPrefix + this.FIELD_releaseTime + this._fieldSuffix;
            this._FIELD_remarks_QUOTED = this._fieldPrefix + this.FIELD_remarks + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
