/*
 * Computes once, per instance, the delimited names of the dms_outDispenseFileUser table and its
 * seven columns. Caller-chosen delimiter characters, one pair for the table and one for columns,
 * wrap fixed raw names. The results sit in private fields behind read-only public properties, so
 * the quoted text stays the same for the instance's lifetime.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_outDispenseFileUser
    {
        #region 全局变量与属性
        /// <summary>
        /// Set by the constructor. Later changes would not reach the quoted fields already built
        /// from them.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_of_id_QUOTED;
        string _FIELD_of_procInstanceId_QUOTED;
        string _FIELD_of_isNewCreaterUser_QUOTED;
        string _FIELD_of_userId_QUOTED;
        string _FIELD_of_newUserName_QUOTED;
        string _FIELD_of_newUserPwd_QUOTED;
        string _FIELD_of_remark_QUOTED;
        /// <summary>
        /// Unquoted table name, private to the class.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_outDispenseFileUser";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }
        public string FIELD_of_id_QUOTED
        {
            get
            {
                return _FIELD_of_id_QUOTED;
            }
        }
        public string FIELD_of_procInstanceId_QUOTED
        {
            get
            {
                return _FIELD_of_procInstanceId_QUOTED;
            }
        }
        public string FIELD_of_isNewCreaterUser_QUOTED
        {
            get
            {
                return _FIELD_of_isNewCreaterUser_QUOTED;
            }
        }
        public string FIELD_of_userId_QUOTED
        {
            get
            {
                return _FIELD_of_userId_QUOTED;
            }
        }
        public string FIELD_of_newUserName_QUOTED
        {
            get
            {
                return _FIELD_of_newUserName_QUOTED;
            }
        }
        public string FIELD_of_newUserPwd_QUOTED
        {
            get
            {
                return _FIELD_of_newUserPwd_QUOTED;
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
        /// Initializers run before the constructor body, so these raw names are ready when the
        /// constructor quotes them.
        /// </summary>
        String FIELD_of_id = "of_id";
        String FIELD_of_procInstanceId = "of_procInstanceId";
        String FIELD_of_isNewCreaterUser = "of_isNewCreaterUser";
        String FIELD_of_userId = "of_userId";
        String FIELD_of_newUserName = "of_newUserName";
        String FIELD_of_newUserPwd = "of_newUserPwd";
        String FIELD_of_remark = "of_remark";
        #endregion

        #region 构造
        /// <summary>
        /// Each quoted value gains exactly one char on each side, because a char cannot be empty.
        /// </summary>
        public TABLE_dms_outDispenseFileUser(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // With '"' as both field delimiters, of_id becomes "of_id" in double quotes. A char
            // followed by a string concatenates as text.
            _FIELD_of_id_QUOTED = _fieldPrefix + FIELD_of_id + _fieldSuffix;
            _FIELD_of_procInstanceId_QUOTED = _fieldPrefix + FIELD_of_procInstanceId + _fieldSuffix;
            _FIELD_of_isNewCreaterUser_QUOTED = _fieldPrefix + FIELD_of_isNewCreaterUser + _fieldSuffix;
            _FIELD_of_userId_QUOTED = _fieldPrefix + FIELD_of_userId + _fieldSuffix;
            _FIELD_of_newUserName_QUOTED = _fieldPrefix + FIELD_of_newUserName + _fieldSuffix;
            _FIELD_of_newUserPwd_QUOTED = _fieldPrefix + FIELD_of_newUserPwd + _fieldSuffix;
            _FIELD_of_remark_QUOTED = _fieldPrefix + FIELD_of_remark + _fieldSuffix;
        }
        #endregion
    }
}
