/*
 * Gives quoted names for the dms_outDispenseFileProcess table and its eight columns. The
 * constructor wraps fixed raw names in caller-supplied delimiter characters, one pair for the
 * table and one for columns, and stores each result. Public read-only properties return the stored
 * strings. All values are settled when the constructor finishes and are not rebuilt.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_outDispenseFileProcess
    {
        #region 全局变量与属性
        /// <summary>
        /// Copied from the constructor arguments. The quoted strings are derived from these once.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_of_procInstanceId_QUOTED;
        string _FIELD_of_fileId_QUOTED;
        string _FIELD_of_permission_QUOTED;
        string _FIELD_of_availTime_QUOTED;
        string _FIELD_of_verifyMode_QUOTED;
        string _FIELD_of_previewCount_QUOTED;
        string _FIELD_of_downloadCount_QUOTED;
        string _FIELD_of_remark_QUOTED;
        /// <summary>
        /// Raw table name. It is private, and only the constructor reads it.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_outDispenseFileProcess";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }
        public string FIELD_of_procInstanceId_QUOTED
        {
            get
            {
                return _FIELD_of_procInstanceId_QUOTED;
            }
        }
        public string FIELD_of_fileId_QUOTED
        {
            get
            {
                return _FIELD_of_fileId_QUOTED;
            }
        }
        public string FIELD_of_permission_QUOTED
        {
            get
            {
                return _FIELD_of_permission_QUOTED;
            }
        }
        public string FIELD_of_availTime_QUOTED
        {
            get
            {
                return _FIELD_of_availTime_QUOTED;
            }
        }
        public string FIELD_of_verifyMode_QUOTED
        {
            get
            {
                return _FIELD_of_verifyMode_QUOTED;
            }
        }
        public string FIELD_of_previewCount_QUOTED
        {
            get
            {
                return _FIELD_of_previewCount_QUOTED;
            }
        }
        public string FIELD_of_downloadCount_QUOTED
        {
            get
            {
                return _FIELD_of_downloadCount_QUOTED;
            }
        }
        public string FIELD_of_remark_QUOTED
        {
            get
            {
                return _FIELD_of_remark_QUOTED;
            }
        }

        /// <summary>
        /// Private raw column names. Because field initializers run before the constructor body,
        /// each holds its text by the time it is quoted.
        /// </summary>
        String FIELD_of_procInstanceId = "of_procInstanceId";
        String FIELD_of_fileId = "of_fileId";
        String FIELD_of_permission = "of_permission";
        String FIELD_of_availTime = "of_availTime";
        String FIELD_of_verifyMode = "of_verifyMode";
        String FIELD_of_previewCount = "of_previewCount";
        String FIELD_of_downloadCount = "of_downloadCount";
        String FIELD_of_remark = "of_remark";
        #endregion

        #region 构造
        /// <summary>
        /// The table pair and the field pair may differ. For example, '[' ']' for the table and '`'
        /// '`' for fields give [dms_outDispenseFileProcess] and `of_procInstanceId`.
        /// </summary>
        public TABLE_dms_outDispenseFileProcess(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // The char comes first and the string second, so this is text concatenation.
            // Reordering to add the two chars together first would produce their numeric sum
            // instead.
            _FIELD_of_procInstanceId_QUOTED = _fieldPrefix + FIELD_of_procInstanceId + _fieldSuffix;
            _FIELD_of_fileId_QUOTED = _fieldPrefix + FIELD_of_fileId + _fieldSuffix;
            _FIELD_of_permission_QUOTED = _fieldPrefix + FIELD_of_permission + _fieldSuffix;
            _FIELD_of_availTime_QUOTED = _fieldPrefix + FIELD_of_availTime + _fieldSuffix;
            _FIELD_of_verifyMode_QUOTED = _fieldPrefix + FIELD_of_verifyMode + _fieldSuffix;
            _FIELD_of_previewCount_QUOTED = _fieldPrefix + FIELD_of_previewCount + _fieldSuffix;
            _FIELD_of_downloadCount_QUOTED = _fieldPrefix + FIELD_of_downloadCount + _fieldSuffix;
            _FIELD_of_remark_QUOTED = _fieldPrefix + FIELD_of_remark + _fieldSuffix;
        }
        #endregion
    }
}
