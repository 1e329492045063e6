/*
 * Builds quoted names for the dms_permissionApply table and its twelve columns so they can be
 * placed into SQL text. The constructor wraps each fixed raw name in caller-supplied delimiter
 * characters, with one pair for the table and one for the columns. It stores every result in a
 * private field that a public read-only property returns. The raw names and delimiters never leave
 * the class, and the stored strings are not recomputed after construction.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_permissionApply
    {
        #region 全局变量与属性
        /// <summary>
        /// Only the constructor reads these delimiters. Every quoted field below is built from them
        /// once.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        /// <summary>
        /// Hold the wrapped names. Each is assigned once by the constructor, and its matching
        /// property simply returns it.
        /// </summary>
        string _TABLE_NAME_QUOTED;
        string _FIELD_apply_id_QUOTED;
        string _FIELD_user_id_QUOTED;
        string _FIELD_apply_time_QUOTED;
        string _FIELD_apply_objType_QUOTED;
        string _FIELD_apply_objId_QUOTED;
        string _FIELD_apply_permission_QUOTED;
        string _FIELD_apply_permissionStartTime_QUOTED;
        string _FIELD_apply_permissionExpiredTime_QUOTED;
        string _FIELD_apply_message_QUOTED;
        string _FIELD_apply_result_QUOTED;
        string _FIELD_apply_processTime_QUOTED;
        string _FIELD_apply_processMessage_QUOTED;
        /// <summary>
        /// Raw table name. It is private, and only the constructor uses it.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_permissionApply";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }
        public string FIELD_apply_id_QUOTED
        {
            get
            {
                return _FIELD_apply_id_QUOTED;
            }
        }
        public string FIELD_user_id_QUOTED
        {
            get
            {
                return _FIELD_user_id_QUOTED;
            }
        }
        public string FIELD_apply_time_QUOTED
        {
            get
            {
                return _FIELD_apply_time_QUOTED;
            }
        }
        public string FIELD_apply_objType_QUOTED
        {
            get
            {
                return _FIELD_apply_objType_QUOTED;
            }
        }
        public string FIELD_apply_objId_QUOTED
        {
            get
            {
                return _FIELD_apply_objId_QUOTED;
            }
        }
        public string FIELD_apply_permission_QUOTED
        {
            get
            {
                return _FIELD_apply_permission_QUOTED;
            }
        }
        public string FIELD_apply_permissionStartTime_QUOTED
        {
            get
            {
                return _FIELD_apply_permissionStartTime_QUOTED;
            }
        }
        public string FIELD_apply_permissionExpiredTime_QUOTED
        {
            get
            {
                return _FIELD_apply_permissionExpiredTime_QUOTED;
            }
        }
        public string FIELD_apply_message_QUOTED
        {
            get
            {
                return _FIELD_apply_message_QUOTED;
            }
        }
        public string FIELD_apply_result_QUOTED
        {
            get
            {
                return _FIELD_apply_result_QUOTED;
            }
        }
        public string FIELD_apply_processTime_QUOTED
        {
            get
            {
                return _FIELD_apply_processTime_QUOTED;
            }
        }
        public string FIELD_apply_processMessage_QUOTED
        {
            get
            {
                return _FIELD_apply_processMessage_QUOTED;
            }
        }

        /// <summary>
        /// Private raw column names. Their initializers run ahead of the constructor body, so all
        /// twelve already hold their text when the constructor quotes them.
        /// </summary>
        String FIELD_apply_id = "apply_id";
        String FIELD_user_id = "user_id";
        String FIELD_apply_time = "apply_time";
        String FIELD_apply_objType = "apply_objType";
        String FIELD_apply_objId = "apply_objId";
        String FIELD_apply_permission = "apply_permission";
        String FIELD_apply_permissionStartTime = "apply_permissionStartTime";
        String FIELD_apply_permissionExpiredTime = "apply_permissionExpiredTime";
        String FIELD_apply_message = "apply_message";
        String FIELD_apply_result = "apply_result";
        String FIELD_apply_processTime = "apply_processTime";
        String FIELD_apply_processMessage = "apply_processMessage";
        #endregion

        #region 构造
        /// <summary>
        /// Table and column delimiters are separate pairs, so the table may be quoted differently
        /// from its columns.
        /// </summary>
        public TABLE_dms_permissionApply(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // A char followed by a string concatenates as text. With '[' and ']' this yields
            // [dms_permissionApply]. If the two chars were added first, the result would be their
            // numeric sum rather than a delimiter pair.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_apply_id_QUOTED = _fieldPrefix + FIELD_apply_id + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_apply_time_QUOTED = _fieldPrefix + FIELD_apply_time + _fieldSuffix;
            _FIELD_apply_objType_QUOTED = _fieldPrefix + FIELD_apply_objType + _fieldSuffix;
            _FIELD_apply_objId_QUOTED = _fieldPrefix + FIELD_apply_objId + _fieldSuffix;
            _FIELD_apply_permission_QUOTED = _fieldPrefix + FIELD_apply_permission + _fieldSuffix;
            // Long names are handled the same way: with backtick delimiters,
            // apply_permissionStartTime becomes `apply_permissionStartTime`. A char cannot be
            // empty, so each side always adds exactly one character.
            _FIELD_apply_permissionStartTime_QUOTED = _fieldPrefix + FIELD_apply_permissionStartTime + _fieldSuffix;
            _FIELD_apply_permissionExpiredTime_QUOTED = _fieldPrefix + FIELD_apply_permissionExpiredTime + _fieldSuffix;
            _FIELD_apply_message_QUOTED = _fieldPrefix + FIELD_apply_message + _fieldSuffix;
            _FIELD_apply_result_QUOTED = _fieldPrefix + FIELD_apply_result + _fieldSuffix;
            _FIELD_apply_processTime_QUOTED = _fieldPrefix + FIELD_apply_processTime + _fieldSuffix;
            _FIELD_apply_processMessage_QUOTED = _fieldPrefix + FIELD_apply_processMessage + _fieldSuffix;
        }
        #endregion
    }
}
