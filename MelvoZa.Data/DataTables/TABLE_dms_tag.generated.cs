/*
 * Wraps the dms_tag table name and its four column names in caller-supplied delimiter characters
 * during construction. The results are exposed through get-only properties for building SQL text.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_tag
    public class TABLE_dms_tag
    {
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        /// <summary>
        /// This name takes the table delimiters, which can differ from the ones applied to the
        /// columns below.
        /// </summary>
        string TABLE_NAME = "dms_tag";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        string FIELD_tag_id = "tag_id";
        string _FIELD_tag_id_QUOTED;
        public string FIELD_tag_id_QUOTED
        {
            get { return _FIELD_tag_id_QUOTED; }
        }
        string FIELD_instance_id = "instance_id";
        string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED
        {
            get { return _FIELD_instance_id_QUOTED; }
        }
        string FIELD_tag_name = "tag_name";
        string _FIELD_tag_name_QUOTED;
        public string FIELD_tag_name_QUOTED
        {
            get { return _FIELD_tag_name_QUOTED; }
        }
        string FIELD_tag_referrenceCount = "tag_referrenceCount";
        string _FIELD_tag_referrenceCount_QUOTED;
        public string FIELD_tag_referrenceCount_QUOTED
        {
            get { return _FIELD_tag_referrenceCount_QUOTED; }
        }

        /// <summary>
        /// All four delimiter characters are required, and each is inserted once. Every quoted name
        /// here is therefore the raw name plus two characters.
        /// </summary>
        public TABLE_dms_tag(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // With '`' as both field delimiters this gives "`tag_id`", eight characters from six.
            _FIELD_tag_id_QUOTED = _fieldPrefix + FIELD_tag_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_tag_name_QUOTED = _fieldPrefix + FIELD_tag_name + _fieldSuffix;
            _FIELD_tag_referrenceCount_QUOTED = _fieldPrefix + FIELD_tag_referrenceCount + _fieldSuffix;
        }
    }
}
