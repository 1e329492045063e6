/*
 * Turns the raw name of one table and its eight column names into delimited forms, all computed
 * once in the constructor from two pairs of delimiter characters. The raw names stay private, and
 * callers see only the wrapped versions through getter-only properties. Nothing after the
 * constructor writes to the backing fields, so every property returns the same string for the life
 * of the instance.
 */
using System;
using System.Data.Common;
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileBackupError
    {
        /// <summary>
        /// A char always holds exactly one character, so each wrapped name is always two characters
        /// longer than the raw one; passing '\0' adds a NUL character rather than adding nothing.
        /// </summary>
        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;

        private string TABLE_NAME = "dms_fileBackupError";

        private string _TABLE_NAME_QUOTED;

        public string TABLE_NAME_QUOTED { get { return _TABLE_NAME_QUOTED; }}

        private string FIELD_file_verId = "file_verId";

        private string _FIELD_file_verId_QUOTED;

        public string FIELD_file_verId_QUOTED { get { return _FIELD_file_verId_QUOTED; }}

        private string FIELD_file_id = "file_id";

        private string _FIELD_file_id_QUOTED;

        public string FIELD_file_id_QUOTED { get { return _FIELD_file_id_QUOTED; }}

        private string FIELD_file_verName = "file_verName";

        private string _FIELD_file_verName_QUOTED;

        public string FIELD_file_verName_QUOTED { get { return _FIELD_file_verName_QUOTED; }}

        private string FIELD_file_verExtName = "file_verExtName";

        private string _FIELD_file_verExtName_QUOTED;

        public string FIELD_file_verExtName_QUOTED { get { return _FIELD_file_verExtName_QUOTED; }}

        private string FIELD_file_phyStorageName = "file_phyStorageName";

        private string _FIELD_file_phyStorageName_QUOTED;

        public string FIELD_file_phyStorageName_QUOTED { get { return _FIELD_file_phyStorageName_QUOTED; }}

        private string FIELD_file_createTime = "file_createTime";

        private string _FIELD_file_createTime_QUOTED;

        public string FIELD_file_createTime_QUOTED { get { return _FIELD_file_createTime_QUOTED; }}

        private string FIELD_file_errorMsg = "file_errorMsg";

        private string _FIELD_file_errorMsg_QUOTED;

        public string FIELD_file_errorMsg_QUOTED { get { return _FIELD_file_errorMsg_QUOTED; }}

        private string FIELD_file_errorCount = "file_errorCount";

        private string _FIELD_file_errorCount_QUOTED;

        public string FIELD_file_errorCount_QUOTED { get { return _FIELD_file_errorCount_QUOTED; }}


        /// <summary>
        /// The table name uses the table pair and every column uses the field pair; with '[' and
        /// ']' for the fields, file_errorCount becomes [file_errorCount], 17 characters from 15.
        /// </summary>
        public TABLE_dms_fileBackupError(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // The raw names come from field initializers, which C# runs before this constructor
            // body, so they are already set here.
            _TABLE_NAME_QUOTED = String.Concat(_tablePrefix, TABLE_NAME, _tableSuffix);
            _FIELD_file_verId_QUOTED = String.Concat(_fieldPrefix, FIELD_file_verId, _fieldSuffix);
            _FIELD_file_id_QUOTED = String.Concat(_fieldPrefix, FIELD_file_id, _fieldSuffix);
            _FIELD_file_verName_QUOTED = String.Concat(_fieldPrefix, FIELD_file_verName, _fieldSuffix);
            _FIELD_file_verExtName_QUOTED = String.Concat(_fieldPrefix, FIELD_file_verExtName, _fieldSuffix);
            _FIELD_file_phyStorageName_QUOTED = String.Concat(_fieldPrefix, FIELD_file_phyStorageName, _fieldSuffix);
            _FIELD_file_createTime_QUOTED = String.Concat(_fieldPrefix, FIELD_file_createTime, _fieldSuffix);
            _FIELD_file_errorMsg_QUOTED = String.Concat(_fieldPrefix, FIELD_file_errorMsg, _fieldSuffix);
            _FIELD_file_errorCount_QUOTED = String.Concat(_fieldPrefix, FIELD_file_errorCount, _fieldSuffix);
        }
    }
}
