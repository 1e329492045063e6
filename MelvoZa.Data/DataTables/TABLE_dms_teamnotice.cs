/*
 * Wraps the dms_teamnotice table name and its eight column names in delimiters passed to the
 * constructor, storing each wrapped string once and exposing it through a read-only property. The
 * raw names sit in private initialized fields. Initializer order guarantees they exist before the
 * constructor concatenates them, and the results cannot change afterwards.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_teamnotice
    {
        #region 字段成员变量
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string _TABLE_NAME_QUOTED;
        /// <summary>
        /// Each quoted value is its raw name plus one delimiter before and after, so its length is
        /// always the raw length plus two.
        /// </summary>
        private string _FIELD_id_QUOTED;
        private string _FIELD_teamid_QUOTED;
        private string _FIELD_title_QUOTED;
        private string _FIELD_content_QUOTED;
        private string _FIELD_noticeTime_QUOTED;
        private string _FIELD_creatorid_QUOTED;
        private string _FIELD_creatorname_QUOTED;
        private string _FIELD_remark_QUOTED;
        #endregion

        #region 字段属性
        private string TABLE_NAME { get { return "dms_teamnotice"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        public string FIELD_id_QUOTED { get { return _FIELD_id_QUOTED; } }
        public string FIELD_teamid_QUOTED { get { return _FIELD_teamid_QUOTED; } }
        public string FIELD_title_QUOTED { get { return _FIELD_title_QUOTED; } }
        public string FIELD_content_QUOTED { get { return _FIELD_content_QUOTED; } }
        public string FIELD_noticeTime_QUOTED { get { return _FIELD_noticeTime_QUOTED; } }
        public string FIELD_creatorid_QUOTED { get { return _FIELD_creatorid_QUOTED; } }
        public string FIELD_creatorname_QUOTED { get { return _FIELD_creatorname_QUOTED; } }
        public string FIELD_remark_QUOTED { get { return _FIELD_remark_QUOTED; } }
        #endregion

        #region 字段
        /// <summary>
        /// These initializers run before the constructor body; the concatenations below depend on
        /// that order to see non-null names.
        /// </summary>
        private string FIELD_id = "id";
        /// <summary>
        /// The team column here is "teamid" with no underscore, so its quoted form, e.g.
        /// "`teamid`", differs from the team_id column strings produced by the other team mappings.
        /// </summary>
        private string FIELD_teamid = "teamid";
        private string FIELD_title = "title";
        private string FIELD_content = "content";
        private string FIELD_noticeTime = "noticeTime";
        private string FIELD_creatorid = "creatorid";
        private string FIELD_creatorname = "creatorname";
        private string FIELD_remark = "remark";
        #endregion

        /// <summary>
        /// With '[' and ']' as the table pair and '`' as both field delimiters, TABLE_NAME_QUOTED
        /// becomes "[dms_teamnotice]" and FIELD_noticeTime_QUOTED becomes "`noticeTime`", with the
        /// name's case kept.
        /// </summary>
        public TABLE_dms_teamnotice(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Because the middle operand is a string, the + operators concatenate rather than add
            // character codes.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_id_QUOTED = _fieldPrefix + FIELD_id + _fieldSuffix;
            _FIELD_teamid_QUOTED = _fieldPrefix + FIELD_teamid + _fieldSuffix;
            _FIELD_title_QUOTED = _fieldPrefix + FIELD_title + _fieldSuffix;
            _FIELD_content_QUOTED = _fieldPrefix + FIELD_content + _fieldSuffix;
            _FIELD_noticeTime_QUOTED = _fieldPrefix + FIELD_noticeTime + _fieldSuffix;
            _FIELD_creatorid_QUOTED = _fieldPrefix + FIELD_creatorid + _fieldSuffix;
            _FIELD_creatorname_QUOTED = _fieldPrefix + FIELD_creatorname + _fieldSuffix;
            _FIELD_remark_QUOTED = _fieldPrefix + FIELD_remark + _fieldSuffix;
        }
    }
}
