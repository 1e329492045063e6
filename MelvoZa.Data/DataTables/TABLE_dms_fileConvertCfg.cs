/*
 * Wraps one fixed table name in a table prefix and suffix character, and three fixed column names
 * in a field prefix and suffix character. All four strings are computed once in the constructor,
 * and the public properties only return those cached strings, so the strings stay fixed for the
 * life of an instance.
 */
using System;


namespace MelvoZa.Data.DataTables
{
	
	
	public class TABLE_dms_fileConvertCfg
	{
        #region

        /// <summary>

        /// 前辍符号

        /// </summary>

        private char _tablePrefix;
        /// <summary>

        /// TABLE后辍符号

        /// </summary>
        private char _tableSuffix;
        /// <summary>

        /// FIELD前辍符号

        /// </summary>
        private char _fieldPrefix;
        /// <summary>

        /// FIELD后辍符号

        /// </summary>
        private char _fieldSuffix;

        /// <summary>

        /// 加了前辍符号和后辍符号的表名  Table_Name

        /// </summary>

        private String _TABLE_NAME_QUOTED;

        /// <summary>

        /// TABLE表的名称

        /// </summary>

        private string TABLE_NAME
        {
            get { return "dms_fileConvertCfg"; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的表名  Table_Name

        /// </summary>

        public string TABLE_NAME_QUOTED
        {
            // With '[' and ']' this returns [dms_fileConvertCfg]: 18 name characters plus 2
            // delimiters.
            get { return _TABLE_NAME_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_CfgKey

        /// </summary>

        private String _FIELD_CfgKey_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_CfgKey_QUOTED
        {
            get { return _FIELD_CfgKey_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_CfgName

        /// </summary>

        private String _FIELD_CfgName_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_CfgName_QUOTED
        {
            get { return _FIELD_CfgName_QUOTED; }
        }

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称   Field_CfgContent

        /// </summary>

        private String _FIELD_CfgContent_QUOTED;

        /// <summary>

        /// 加了前辍符号和后辍符号的字段名称

        /// </summary>

        public string FIELD_CfgContent_QUOTED
        {
            get { return _FIELD_CfgContent_QUOTED; }
        }
        #endregion


        #region FIELD_XXX

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_CfgKey = "CfgKey";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_CfgName = "CfgName";

		/// <summary>

        /// FIELD名称

        /// </summary>

        private String FIELD_CfgContent = "CfgContent";
        #endregion

        #region

		public TABLE_dms_fileConvertCfg(char tablePrefix,char tableSuffix,char fieldPrefix,char fieldSuffix)
		{

            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The private field literals are set by their initializers before this body runs, so
            // each concatenation has its name. The char + string + char order keeps this a string
            // concatenation rather than a numeric sum of two chars.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;

            _FIELD_CfgKey_QUOTED = _fieldPrefix + FIELD_CfgKey + _fieldSuffix;

            _FIELD_CfgName_QUOTED = _fieldPrefix + FIELD_CfgName + _fieldSuffix;

            // Only these three columns are wrapped. A new column needs its literal, backing field,
            // getter and a line here, or its getter returns null.
            _FIELD_CfgContent_QUOTED = _fieldPrefix + FIELD_CfgContent + _fieldSuffix;

        }
        #endregion
    }
}
