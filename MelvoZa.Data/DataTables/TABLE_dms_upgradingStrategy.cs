/*
 * Builds delimited identifiers for the dms_upgradingStrategy table and its ten columns from four
 * delimiter characters given to the constructor. The constructor stores the delimiters and then
 * concatenates each name between them. It writes the results into private backing fields that the
 * public *_QUOTED getters return unchanged for the life of the object. Nothing outside the
 * constructor assigns those fields, so the delimiters cannot be changed after construction.
 */
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_upgradingStrategy
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        #region "特定资料库表结构定义 - 开始"
        private string TABLE_NAME { get { return "dms_upgradingStrategy"; } }

        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        private string _FIELD_strategyid_QUOTED;
        public string FIELD_strategyid_QUOTED { get { return _FIELD_strategyid_QUOTED; } }
        /// <summary>
        /// Raw column names stay private. Only the delimited forms built in the constructor are
        /// exposed.
        /// </summary>
        private string FIELD_strategyid = "strategyid";

        private string _FIELD_distributionType_QUOTED;
        public string FIELD_distributionType_QUOTED { get { return _FIELD_distributionType_QUOTED; } }
        private string FIELD_distributionType = "distributionType";

        private string _FIELD_strategyType_QUOTED;
        public string FIELD_strategyType_QUOTED { get { return _FIELD_strategyType_QUOTED; } }
        private string FIELD_strategyType = "strategyType";

        private string _FIELD_version_QUOTED;
        public string FIELD_version_QUOTED { get { return _FIELD_version_QUOTED; } }
        private string FIELD_version = "version";

        private string _FIELD_strategyContent_QUOTED;
        public string FIELD_strategyContent_QUOTED { get { return _FIELD_strategyContent_QUOTED; } }
        private string FIELD_strategyContent = "strategyContent";

        private string _FIELD_releaseTime_QUOTED;
        public string FIELD_releaseTime_QUOTED { get { return _FIELD_releaseTime_QUOTED; } }
        /// <summary>
        /// This column also appears as releaseTime in the dms_updatedVersion class. Each class
        /// builds its own string from the delimiters it was given.
        /// </summary>
        private string FIELD_releaseTime = "releaseTime";

        private string _FIELD_successNumber_QUOTED;
        public string FIELD_successNumber_QUOTED { get { return _FIELD_successNumber_QUOTED; } }
        private string FIELD_successNumber = "successNumber";

        private string _FIELD_failNumber_QUOTED;
        public string FIELD_failNumber_QUOTED { get { return _FIELD_failNumber_QUOTED; } }
        private string FIELD_failNumber = "failNumber";

        private string _FIELD_remarks_QUOTED;
        public string FIELD_remarks_QUOTED { get { return _FIELD_remarks_QUOTED; } }
        private string FIELD_remarks = "remarks";

        private string _FIELD_level_QUOTED;
        public string FIELD_level_QUOTED { get { return _FIELD_level_QUOTED; } }
        /// <summary>
        /// Like every raw name, this string is placed between the delimiters as is. For example,
        /// field delimiters '[' and ']' give "[level]".
        /// </summary>
        private string FIELD_level = "level";
        #endregion "特定资料库表结构定义 - 结束"

        /// <summary>
        /// No delimiter is checked, and any char value is placed verbatim. A '\0' therefore adds a
        /// NUL character on that side instead of nothing.
        /// </summary>
        public TABLE_dms_upgradingStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            this._tablePrefix = tablePrefix;
            this._tableSuffix = tableSuffix;
            this._fieldPrefix = fieldPrefix;
            this._fieldSuffix = fieldSuffix;

            #region "特定资料库表结构定义赋值 - 开始"
            // Each delimited name is exactly two characters longer than the raw name. For example,
            // "dms_upgradingStrategy" (21 chars) becomes 23 chars.
            this._TABLE_NAME_QUOTED = this._tablePrefix + this.TABLE_NAME + this._tableSuffix;
            this._FIELD_strategyid_QUOTED = this._fieldPrefix + this.FIELD_strategyid + this._fieldSuffix;
            this._FIELD_distributionType_QUOTED = this._fieldPrefix + this.FIELD_distributionType + this._fieldSuffix;
            this._FIELD_strategyType_QUOTED = this._fieldPrefix + this.FIELD_strategyType + this._fieldSuffix;
            this._FIELD_version_QUOTED = this._fieldPrefix + this.FIELD_version + this._fieldSuffix;
            this._FIELD_strategyContent_QUOTED = this._fieldPrefix + this.FIELD_strategyContent + this._fieldSuffix;
            this._FIELD_releaseTime_QUOTED = this._fieldPrefix + this.FIELD_releaseTime + this._fieldSuffix;
            this._FIELD_successNumber_QUOTED = this._fieldPrefix + this.FIELD_successNumber + this._fieldSuffix;
            this._FIELD_failNumber_QUOTED = this._fieldPrefix + this.FIELD_failNumber + this._fieldSuffix;
            this._FIELD_remarks_QUOTED = this._fieldPrefix + this.FIELD_remarks + this._fieldSuffix;
            // This must stay in the constructor, because the getters only return the backing
            // fields. A column left out here would read as null.
            this._FIELD_level_QUOTED = this._fieldPrefix + this.FIELD_level + this._fieldSuffix;
            #endregion "特定资料库表结构定义赋值 - 结束"
        }

    }
}
