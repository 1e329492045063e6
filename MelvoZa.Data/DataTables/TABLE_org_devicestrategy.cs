/*
 * Builds the quoted SQL identifiers for the org_devicestrategy table and its sixteen columns, so
 * callers can put them into SQL text without writing quote characters by hand. The constructor
 * takes one quote pair for the table and one for the columns, wraps the table name and each raw
 * column name in them, and stores the results. The public *_QUOTED properties only return those
 * stored strings. Nothing reassigns them afterwards, so an instance gives the same strings for its
 * whole lifetime, and quoting for a different database needs a new instance.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_org_devicestrategy
    {
        /// <summary>
        /// The four quote characters are kept as passed, but only the constructor reads them; the
        /// getters never rebuild anything from them.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        /// <summary>
        /// The unquoted table name is private, and callers see it only through TABLE_NAME_QUOTED in
        /// its wrapped form.
        /// </summary>
        string TABLE_NAME { get { return "org_devicestrategy"; } }
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }

        string _TABLE_NAME_QUOTED;
        /// <summary>
        /// Each getter returns a string built once in the constructor, so a read does no
        /// concatenation and gives the same reference on every call.
        /// </summary>
        public string FIELD_device_id_QUOTED { get { return _FIELD_device_id_QUOTED; } }
        public string FIELD_device_userid_QUOTED { get { return _FIELD_device_userid_QUOTED; } }
        public string FIELD_device_username_QUOTED { get { return _FIELD_device_username_QUOTED; } }
        public string FIELD_device_webnum_QUOTED { get { return _FIELD_device_webnum_QUOTED; } }
        public string FIELD_device_appnum_QUOTED { get { return _FIELD_device_appnum_QUOTED; } }
        public string FIELD_device_vdnum_QUOTED { get { return _FIELD_device_vdnum_QUOTED; } }
        public string FIELD_device_vboxnum_QUOTED { get { return _FIELD_device_vboxnum_QUOTED; } }
        public string FIELD_device_ipadnum_QUOTED { get { return _FIELD_device_ipadnum_QUOTED; } }
        public string FIELD_device_macnum_QUOTED { get { return _FIELD_device_macnum_QUOTED; } }
        public string FIELD_device_vdmacnum_QUOTED { get { return _FIELD_device_vdmacnum_QUOTED; } }
        public string FIELD_device_curoperatorid_QUOTED { get { return _FIELD_device_curoperatorid_QUOTED; } }
        public string FIELD_device_curtime_QUOTED { get { return _FIELD_device_curtime_QUOTED; } }
        public string FIELD_device_createuserid_QUOTED { get { return _FIELD_device_createuserid_QUOTED; } }
        public string FIELD_device_createtime_QUOTED { get { return _FIELD_device_createtime_QUOTED; } }
        public string FIELD_device_isopen_QUOTED { get { return _FIELD_device_isopen_QUOTED; } }/*"是否开启，1开启，0未开启"*/
        public string FIELD_device_strtype_QUOTED { get { return _FIELD_device_strtype_QUOTED; } }/*约束类型，是黑名单类型(black)还是白名单类型(white)*/


        string _FIELD_device_id_QUOTED;
        string _FIELD_device_userid_QUOTED;
        string _FIELD_device_username_QUOTED;
        string _FIELD_device_webnum_QUOTED;
        string _FIELD_device_appnum_QUOTED;
        string _FIELD_device_vdnum_QUOTED;
        string _FIELD_device_vboxnum_QUOTED;
        string _FIELD_device_ipadnum_QUOTED;
        string _FIELD_device_macnum_QUOTED;
        string _FIELD_device_vdmacnum_QUOTED;
        string _FIELD_device_curoperatorid_QUOTED;
        string _FIELD_device_curtime_QUOTED;
        string _FIELD_device_createuserid_QUOTED;
        string _FIELD_device_createtime_QUOTED;
        string _FIELD_device_isopen_QUOTED;
        string _FIELD_device_strtype_QUOTED;
        /// <summary>
        /// These raw names are field initializers, which run before the constructor body; that
        /// order is what lets the constructor read them when it builds the quoted forms.
        /// </summary>
        string FIELD_device_id = "device_id";
        string FIELD_device_userid = "device_userid";
        string FIELD_device_username = "device_username";
        string FIELD_device_webnum = "device_webnum";
        string FIELD_device_appnum = "device_appnum";
        string FIELD_device_vdnum = "device_vdnum";
        string FIELD_device_vboxnum = "device_vboxnum";
        string FIELD_device_ipadnum = "device_ipadnum";
        string FIELD_device_macnum = "device_macnum";
        string FIELD_device_vdmacnum = "device_vdmacnum";
        string FIELD_device_curoperatorid = "device_curoperatorid";
        string FIELD_device_curtime = "device_curtime";
        string FIELD_device_createuserid = "device_createuserid";
        string FIELD_device_createtime = "device_createtime";
        string FIELD_device_isopen = "device_isopen";
        string FIELD_device_strtype = "device_strtype";


        /// <summary>
        /// Table and column quoting are independent, so '[' and ']' for the table pair with '`' for
        /// both column characters give "[org_devicestrategy]" and "`device_id`". A char cannot be
        /// empty, so every identifier gets exactly one character on each side, and a '\0' argument
        /// is inserted as a NUL character rather than skipped.
        /// </summary>
        public TABLE_org_devicestrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Because the left operand pairs with a string first, char + string + char evaluates
            // as (char + string) + char and yields text rather than a numeric char sum; '"' +
            // "org_devicestrategy" + '"' gives "org_devicestrategy" wrapped in double quotes.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // Every column uses the same field pair, so '`' + "device_id" + '`' gives
            // "`device_id`", and every other column follows the same pattern.
            _FIELD_device_id_QUOTED = _fieldPrefix + FIELD_device_id + _fieldSuffix;
            _FIELD_device_userid_QUOTED = _fieldPrefix + FIELD_device_userid + _fieldSuffix;
            _FIELD_device_username_QUOTED = _fieldPrefix + FIELD_device_username + _fieldSuffix;
            _FIELD_device_webnum_QUOTED = _fieldPrefix + FIELD_device_webnum + _fieldSuffix;
            _FIELD_device_appnum_QUOTED = _fieldPrefix + FIELD_device_appnum + _fieldSuffix;
            _FIELD_device_vdnum_QUOTED = _fieldPrefix + FIELD_device_vdnum + _fieldSuffix;
            _FIELD_device_vboxnum_QUOTED = _fieldPrefix + FIELD_device_vboxnum + _fieldSuffix;
            _FIELD_device_ipadnum_QUOTED = _fieldPrefix + FIELD_device_ipadnum + _fieldSuffix;
            _FIELD_device_macnum_QUOTED = _fieldPrefix + FIELD_device_macnum + _fieldSuffix;
            _FIELD_device_vdmacnum_QUOTED = _fieldPrefix + FIELD_device_vdmacnum + _fieldSuffix;
            _FIELD_device_curoperatorid_QUOTED = _fieldPrefix + FIELD_device_curoperatorid + _fieldSuffix;
            _FIELD_device_curtime_QUOTED = _fieldPrefix + FIELD_device_curtime + _fieldSuffix;
            _FIELD_device_createuserid_QUOTED = _fieldPrefix + FIELD_device_createuserid + _fieldSuffix;
            _FIELD_device_createtime_QUOTED = _fieldPrefix + FIELD_device_createtime + _fieldSuffix;
            _FIELD_device_isopen_QUOTED = _fieldPrefix + FIELD_device_isopen + _fieldSuffix;
            // Adding a column takes four edits: a raw-name field, a backing field, a getter and an
            // assignment here. A getter whose backing field is never assigned returns null.
            _FIELD_device_strtype_QUOTED = _fieldPrefix + FIELD_device_strtype + _fieldSuffix;
        }

    }

}
