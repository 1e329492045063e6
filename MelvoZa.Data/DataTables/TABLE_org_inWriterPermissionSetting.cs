/*
 * Builds the quoted SQL identifiers for the org_inWriterPermissionSetting table and its ten
 * columns. The constructor wraps the table name with the table quote pair and each raw column name
 * with the column quote pair, then stores the results. The public getters only return those stored
 * strings, so the values stay fixed for the life of the instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_org_inWriterPermissionSetting
    {
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        /// <summary>
        /// The table name is mixed case and passes through unchanged. Under SQL rules, delimited
        /// identifiers are case-sensitive, so the quoted form matches only a table stored with
        /// exactly this case.
        /// </summary>
        string TABLE_NAME { get { return "org_inWriterPermissionSetting"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        string _TABLE_NAME_QUOTED;
        public string FIELD_inwriter_id_QUOTED { get { return _FIELD_inwriter_id_QUOTED; } }
        public string FIELD_inwriter_account_QUOTED { get { return _FIELD_inwriter_account_QUOTED; } }
        public string FIELD_inwriter_start_QUOTED { get { return _FIELD_inwriter_start_QUOTED; } }
        public string FIELD_inwriter_end_QUOTED { get { return _FIELD_inwriter_end_QUOTED; } }
        /// <summary>
        /// The public name FIELD_inwriter_remarkd_QUOTED reads the backing field
        /// _FIELD_inwriter_remark_QUOTED, so it returns the quoted inwriter_remark column, and
        /// callers must use this exact property name.
        /// </summary>
        public string FIELD_inwriter_remarkd_QUOTED { get { return _FIELD_inwriter_remark_QUOTED; } }
        public string FIELD_inwriter_curoperatorid_QUOTED { get { return _FIELD_inwriter_curoperatorid_QUOTED; } }
        public string FIELD_inwriter_curtime_QUOTED { get { return _FIELD_inwriter_curtime_QUOTED; } }
        public string FIELD_inwriter_createuserid_QUOTED { get { return _FIELD_inwriter_createuserid_QUOTED; } }
        public string FIELD_inwriter_createtime_QUOTED { get { return _FIELD_inwriter_createtime_QUOTED; } }
        public string FIELD_inwriter_isauthority_QUOTED { get { return _FIELD_inwriter_isauthority_QUOTED; } }/*是否在日期时间段内免客户端水印，1免水印，0不免水印*/


        string _FIELD_inwriter_id_QUOTED;
        string _FIELD_inwriter_account_QUOTED;
        string _FIELD_inwriter_start_QUOTED;
        string _FIELD_inwriter_end_QUOTED;
        string _FIELD_inwriter_remark_QUOTED;
        string _FIELD_inwriter_curoperatorid_QUOTED;
        string _FIELD_inwriter_curtime_QUOTED;
        string _FIELD_inwriter_createuserid_QUOTED;
        string _FIELD_inwriter_createtime_QUOTED;
        string _FIELD_inwriter_isauthority_QUOTED;
        /// <summary>
        /// These initializers run before the constructor body, so the raw names are already set
        /// when the quoted forms are built from them.
        /// </summary>
        string FIELD_inwriter_id = "inwriter_id";
        string FIELD_inwriter_account = "inwriter_account";
        string FIELD_inwriter_start = "inwriter_start";
        string FIELD_inwriter_end = "inwriter_end";
        string FIELD_inwriter_remark = "inwriter_remark";
        string FIELD_inwriter_curoperatorid = "inwriter_curoperatorid";
        string FIELD_inwriter_curtime = "inwriter_curtime";
        string FIELD_inwriter_createuserid = "inwriter_createuserid";
        string FIELD_inwriter_createtime = "inwriter_createtime";
        string FIELD_inwriter_isauthority = "inwriter_isauthority";


        /// <summary>
        /// The table and column quote pairs are applied separately. With '"' for all four
        /// characters, the table comes out as "org_inWriterPermissionSetting" in double quotes and
        /// the first column as "inwriter_id" in double quotes.
        /// </summary>
        public TABLE_org_inWriterPermissionSetting(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // (char + string) + char concatenates as text, so each quote character appears
            // literally on its side of the name.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_inwriter_id_QUOTED = _fieldPrefix + FIELD_inwriter_id + _fieldSuffix;
            _FIELD_inwriter_account_QUOTED = _fieldPrefix + FIELD_inwriter_account + _fieldSuffix;
            _FIELD_inwriter_start_QUOTED = _fieldPrefix + FIELD_inwriter_start + _fieldSuffix;
            _FIELD_inwriter_end_QUOTED = _fieldPrefix + FIELD_inwriter_end + _fieldSuffix;
            // This assignment fills the backing field that the FIELD_inwriter_remarkd_QUOTED
            // getter returns.
            _FIELD_inwriter_remark_QUOTED = _fieldPrefix + FIELD_inwriter_remark + _fieldSuffix;
            _FIELD_inwriter_curoperatorid_QUOTED = _fieldPrefix + FIELD_inwriter_curoperatorid + _fieldSuffix;
            _FIELD_inwriter_curtime_QUOTED = _fieldPrefix + FIELD_inwriter_curtime + _fieldSuffix;
            _FIELD_inwriter_createuserid_QUOTED = _fieldPrefix + FIELD_inwriter_createuserid + _fieldSuffix;
            _FIELD_inwriter_createtime_QUOTED = _fieldPrefix + FIELD_inwriter_createtime + _fieldSuffix;
            // Each column is assigned independently, so the order of these lines does not matter.
            // A missing assignment leaves its getter returning null.
            _FIELD_inwriter_isauthority_QUOTED = _fieldPrefix + FIELD_inwriter_isauthority + _fieldSuffix;
        }

    }

}
