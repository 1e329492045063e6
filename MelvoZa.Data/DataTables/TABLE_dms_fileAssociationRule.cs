/*
 * Wraps the table name and its two column names in caller-chosen delimiter characters inside the
 * constructor and returns the results through getter-only properties. No member in the class
 * reassigns them later, so a different quoting style needs a new instance.
 */
using System;
using System.Data.Common;
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileAssociationRule
    {
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME = "dms_fileAssociationRule";

        private string _TABLE_NAME_QUOTED;

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; }}

        private string FIELD_rule_id = "rule_id";

        private string _FIELD_rule_id_QUOTED;

        public string FIELD_rule_id_QUOTED { get { return _FIELD_rule_id_QUOTED; }}

        private string FIELD_file_id = "file_id";

        private string _FIELD_file_id_QUOTED;

        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; }}


        /// <summary>
        /// Table and field delimiters are separate pairs, so the table could be wrapped in double
        /// quotes on both sides while the fields use backticks, giving `rule_id` and `file_id`.
        /// </summary>
        public TABLE_dms_fileAssociationRule(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = String.Concat(_tablePrefix, TABLE_NAME, _tableSuffix);
            _FIELD_rule_id_QUOTED = String.Concat(_fieldPrefix, FIELD_rule_id, _fieldSuffix);
            _FIELD_file_id_QUOTED = String.Concat(_fieldPrefix, FIELD_file_id, _fieldSuffix);
        }
    }
}
