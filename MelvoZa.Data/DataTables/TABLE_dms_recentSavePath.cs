/*
 * Caches delimited versions of the table name dms_recentSavePath and its five column names. The
 * constructor puts the caller's table pair of characters around the table name and the field pair
 * around each column, and stores the results. Read-only properties return those stored strings, so
 * one instance always yields the same text.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_recentSavePath
    {

        #region 私有变量
        private char _tablePrefix;

        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        /// <summary>
        /// These are written only in the constructor, so they hold one fixed value for each
        /// identifier.
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_dms_recentPathId_QUOTED;
        private string _FIELD_dms_pathName_QUOTED;
        private string _FIELD_dms_pathId_QUOTED;
        private string _FIELD_dms_pathUserId_QUOTED;
        private string _FIELD_dms_updateTime_QUOTED;
        #endregion

        #region 公共属性
        private string TABLE_NAME
        {
            get { return "dms_recentSavePath"; }
        }

        public string TABLE_NAME_QUOTED
        {
            get { return this._TABLE_NAME_QUOTED; }
        }

        public string FIELD_dms_recentPathId_QUOTED
        {
            get { return this._FIELD_dms_recentPathId_QUOTED; }
        }
        public string FIELD_dms_pathName_QUOTED
        {
            get { return this._FIELD_dms_pathName_QUOTED; }
        }
        public string FIELD_dms_pathId_QUOTED
        {
            get { return this._FIELD_dms_pathId_QUOTED; }
        }
        public string FIELD_dms_pathUserId_QUOTED
        {
            get { return this._FIELD_dms_pathUserId_QUOTED; }
        }
        public string FIELD_dms_updateTime_QUOTED
        {
            get { return this._FIELD_dms_updateTime_QUOTED; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// These values come from field initializers, which run before the constructor body, so
        /// they are available to the concatenations below.
        /// </summary>
        private string FIELD_dms_recentPathId = "dms_recentPathId";
        private string FIELD_dms_pathName = "dms_pathName";
        private string FIELD_dms_pathId = "dms_pathId";
        private string FIELD_dms_pathUserId = "dms_pathUserId";
        private string FIELD_dms_updateTime = "dms_updateTime";



        /// <summary>
        /// Example: four '"' characters give "\"dms_recentSavePath\"" and "\"dms_pathUserId\"". A
        /// char cannot be null, and '\0' adds a NUL character instead of nothing.
        /// </summary>
        public TABLE_dms_recentSavePath(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            // The result is the prefix, the name and the suffix with no escaping. Column strings
            // are not qualified with the table name.
            this._TABLE_NAME_QUOTED = this._tablePrefix.ToString() + this.TABLE_NAME + this._tableSuffix.ToString();
            this._FIELD_dms_recentPathId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_dms_recentPathId + this._fieldSuffix.ToString();
            this._FIELD_dms_pathName_QUOTED = this._fieldPrefix.ToString() + this.FIELD_dms_pathName + this._fieldSuffix.ToString();
            this._FIELD_dms_pathId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_dms_pathId + this._fieldSuffix.ToString();
            this._FIELD_dms_pathUserId_QUOTED = this._fieldPrefix.ToString() + this.FIELD_dms_pathUserId + this._fieldSuffix.ToString();
            this._FIELD_dms_updateTime_QUOTED = this._fieldPrefix.ToString() + this.FIELD_dms_updateTime + this._fieldSuffix.ToString();

        }
        #endregion

    }

}
