/*
 * Supplies delimited names for the mw_docIncRelation table and five of its columns. Values are
 * fixed in the constructor from the caller's table and field delimiters and then only read through
 * the public QUOTED properties, so one instance can serve any code that builds SQL against this
 * table.
 */
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_mw_docIncRelation
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME { get { return "mw_docIncRelation"; } }
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; } }
        private string FIELD_inc_id = "inc_id";
        private string _FIELD_inc_id_QUOTED;
        public string FIELD_inc_id_QUOTED { get { return _FIELD_inc_id_QUOTED; } }
        private string FIELD_obj_id = "obj_id";
        private string _FIELD_obj_id_QUOTED;
        public string FIELD_obj_id_QUOTED { get { return _FIELD_obj_id_QUOTED; } }
        private string FIELD_obj_type = "obj_type";
        private string _FIELD_obj_type_QUOTED;
        public string FIELD_obj_type_QUOTED { get { return _FIELD_obj_type_QUOTED; } }
        private string FIELD_wf_type = "wf_type";
        private string _FIELD_wf_type_QUOTED;
        public string FIELD_wf_type_QUOTED { get { return _FIELD_wf_type_QUOTED; } }
        private string FIELD_wf_remark = "wf_remark";
        private string _FIELD_wf_remark_QUOTED;
        public string FIELD_wf_remark_QUOTED { get { return _FIELD_wf_remark_QUOTED; } }

        /// <summary>
        /// The four delimiter arguments are copied into private fields and used only in this body.
        /// </summary>
        public TABLE_mw_docIncRelation(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // Table and columns use separate pairs: with table delimiters '[' and ']' and a
            // backtick for both field delimiters, this yields [mw_docIncRelation] while the
            // columns come out as `inc_id`, `obj_id` and so on.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_inc_id_QUOTED = _fieldPrefix + FIELD_inc_id + _fieldSuffix;
            _FIELD_obj_id_QUOTED = _fieldPrefix + FIELD_obj_id + _fieldSuffix;
            _FIELD_obj_type_QUOTED = _fieldPrefix + FIELD_obj_type + _fieldSuffix;
            _FIELD_wf_type_QUOTED = _fieldPrefix + FIELD_wf_type + _fieldSuffix;
            _FIELD_wf_remark_QUOTED = _fieldPrefix + FIELD_wf_remark + _fieldSuffix;
        }
    }
}
