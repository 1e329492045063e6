/*
 * Prepares delimited names for one conversion-error table and ten columns so callers can read them
 * without repeating the wrapping. The constructor stores the two delimiter pairs, then wraps the
 * table name with the table pair and each column name with the field pair. Every result is kept in
 * a private backing field exposed through a getter-only property, and no later code in the class
 * writes to those fields, so the names an instance returns are fixed once it is built.
 */
using System;
using System.Data.Common;
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileConvError
    {
        /// <summary>
        /// Each delimiter is a single char, so it adds exactly one character on each side of every
        /// name; the only way to leave a side bare is absent, since some character must always be
        /// passed.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME = "dms_fileConvError";

        private string _TABLE_NAME_QUOTED;

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; }}

        private string FIELD_instance_id = "instance_id";

        private string _FIELD_instance_id_QUOTED;

        public string FIELD_instance_id_QUOTED { get { return _FIELD_instance_id_QUOTED; }}

        private string FIELD_file_verId = "file_verId";

        private string _FIELD_file_verId_QUOTED;

        public string FIELD_file_verId_QUOTED { get { return _FIELD_file_verId_QUOTED; }}

        private string FIELD_file_extName = "file_extName";

        private string _FIELD_file_extName_QUOTED;

        public string FIELD_file_extName_QUOTED { get { return _FIELD_file_extName_QUOTED; }}

        private string FIELD_conv_state = "conv_state";

        private string _FIELD_conv_state_QUOTED;

        public string FIELD_conv_state_QUOTED { get { return _FIELD_conv_state_QUOTED; }}

        private string FIELD_conv_type = "conv_type";

        private string _FIELD_conv_type_QUOTED;

        public string FIELD_conv_type_QUOTED { get { return _FIELD_conv_type_QUOTED; }}

        private string FIELD_conv_error = "conv_error";

        private string _FIELD_conv_error_QUOTED;

        public string FIELD_conv_error_QUOTED { get { return _FIELD_conv_error_QUOTED; }}

        private string FIELD_conv_time = "conv_time";

        private string _FIELD_conv_time_QUOTED;

        public string FIELD_conv_time_QUOTED { get { return _FIELD_conv_time_QUOTED; }}

        private string FIELD_region_Id = "region_Id";

        private string _FIELD_region_Id_QUOTED;

        public string FIELD_region_Id_QUOTED { get { return _FIELD_region_Id_QUOTED; }}

        private string FIELD_mutilCore = "mutilCore";

        private string _FIELD_mutilCore_QUOTED;

        public string FIELD_mutilCore_QUOTED { get { return _FIELD_mutilCore_QUOTED; }}

        private string FIELD_conv_fileLength = "conv_fileLength";

        private string _FIELD_conv_fileLength_QUOTED;

        public string FIELD_conv_fileLength_QUOTED { get { return _FIELD_conv_fileLength_QUOTED; }}


        /// <summary>
        /// Field initializers have already set all eleven raw names before this body runs; for
        /// example, with '[' and ']' as the field pair, conv_fileLength becomes [conv_fileLength],
        /// 17 characters from 15.
        /// </summary>
        public TABLE_dms_fileConvError(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // These lines can be reordered freely because each depends only on its own raw name
            // and the stored delimiters; a column left out of this list would leave its property
            // returning null.
            _TABLE_NAME_QUOTED = String.Concat(_tablePrefix, TABLE_NAME, _tableSuffix);
            _FIELD_instance_id_QUOTED = String.Concat(_fieldPrefix, FIELD_instance_id, _fieldSuffix);
            _FIELD_file_verId_QUOTED = String.Concat(_fieldPrefix, FIELD_file_verId, _fieldSuffix);
            _FIELD_file_extName_QUOTED = String.Concat(_fieldPrefix, FIELD_file_extName, _fieldSuffix);
            _FIELD_conv_state_QUOTED = String.Concat(_fieldPrefix, FIELD_conv_state, _fieldSuffix);
            _FIELD_conv_type_QUOTED = String.Concat(_fieldPrefix, FIELD_conv_type, _fieldSuffix);
            _FIELD_conv_error_QUOTED = String.Concat(_fieldPrefix, FIELD_conv_error, _fieldSuffix);
            _FIELD_conv_time_QUOTED = String.Concat(_fieldPrefix, FIELD_conv_time, _fieldSuffix);
            _FIELD_region_Id_QUOTED = String.Concat(_fieldPrefix, FIELD_region_Id, _fieldSuffix);
            _FIELD_mutilCore_QUOTED = String.Concat(_fieldPrefix, FIELD_mutilCore, _fieldSuffix);
            _FIELD_conv_fileLength_QUOTED = String.Concat(_fieldPrefix, FIELD_conv_fileLength, _fieldSuffix);
        }
    }
}
