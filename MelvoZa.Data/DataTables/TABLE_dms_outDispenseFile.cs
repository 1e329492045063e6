/*
 * Supplies quoted names for the dms_outDispenseFile table and its nine columns. The four delimiter
 * characters given to the constructor wrap fixed raw names, and each wrapped string is stored once
 * in a private field. Read-only public properties return those fields. Since the raw names and
 * delimiters are private and nothing rebuilds the stored strings, an instance's quoted names never
 * change after it is constructed.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_outDispenseFile
    {
        #region 全局变量与属性
        /// <summary>
        /// The constructor assigns these and then uses them to build every quoted field. They are
        /// not consulted again afterwards.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_of_fileId_QUOTED;
        string _FIELD_of_permission_QUOTED;
        string _FIELD_of_availTime_QUOTED;
        string _FIELD_of_userId_QUOTED;
        string _FIELD_of_verifyMode_QUOTED;
        string _FIELD_of_oldFileId_QUOTED;
        string _FIELD_of_previewCount_QUOTED;
        string _FIELD_of_downloadCount_QUOTED;
        string _FIELD_of_remark_QUOTED;
        /// <summary>
        /// Unquoted table name, used only by the constructor.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_outDispenseFile";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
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
        public string FIELD_of_userId_QUOTED
        {
            get
            {
                return _FIELD_of_userId_QUOTED;
            }
        }
        public string FIELD_of_verifyMode_QUOTED
        {
            get
            {
                return _FIELD_of_verifyMode_QUOTED;
            }
        }
        public string FIELD_of_oldFileId_QUOTED
        {
            get
            {
                return _FIELD_of_oldFileId_QUOTED;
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
        /// Raw column names, set by initializers that run before the constructor body. They are
        /// private, so only the quoted forms leave the class.
        /// </summary>
        String FIELD_of_fileId = "of_fileId";
        String FIELD_of_permission = "of_permission";
        String FIELD_of_availTime = "of_availTime";
        String FIELD_of_userId = "of_userId";
        String FIELD_of_verifyMode = "of_verifyMode";
        String FIELD_of_oldFileId = "of_oldFileId";
        String FIELD_of_previewCount = "of_previewCount";
        String FIELD_of_downloadCount = "of_downloadCount";
        String FIELD_of_remark = "of_remark";
        #endregion

        #region 构造
        /// <summary>
        /// A char cannot be empty, so every quoted name is always the raw name plus exactly one
        /// character on each side.
        /// </summary>
        public TABLE_dms_outDispenseFile(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: prefix '[' and suffix ']' give [dms_outDispenseFile]. The column lines that
            // follow apply the field pair in the same way, for instance turning of_fileId into
            // [of_fileId] when the field pair is also square brackets.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_of_fileId_QUOTED = _fieldPrefix + FIELD_of_fileId + _fieldSuffix;
            _FIELD_of_permission_QUOTED = _fieldPrefix + FIELD_of_permission + _fieldSuffix;
            _FIELD_of_availTime_QUOTED = _fieldPrefix + FIELD_of_availTime + _fieldSuffix;
            _FIELD_of_userId_QUOTED = _fieldPrefix + FIELD_of_userId + _fieldSuffix;
            _FIELD_of_verifyMode_QUOTED = _fieldPrefix + FIELD_of_verifyMode + _fieldSuffix;
            _FIELD_of_oldFileId_QUOTED = _fieldPrefix + FIELD_of_oldFileId + _fieldSuffix;
            _FIELD_of_previewCount_QUOTED = _fieldPrefix + FIELD_of_previewCount + _fieldSuffix;
            _FIELD_of_downloadCount_QUOTED = _fieldPrefix + FIELD_of_downloadCount + _fieldSuffix;
            _FIELD_of_remark_QUOTED = _fieldPrefix + FIELD_of_remark + _fieldSuffix;
        }
        #endregion
    }
}
