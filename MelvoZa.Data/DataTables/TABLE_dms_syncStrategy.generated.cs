/*
 * Produces quoted SQL identifiers for the dms_syncStrategy table and its sixteen columns by
 * wrapping fixed raw names in delimiter characters given to the constructor. The raw names stay
 * private, and callers read only the wrapped forms through get-only properties. All of those
 * properties are assigned in the constructor and never change afterwards. Table and column names
 * use separate delimiter pairs, so the table name and the columns can be quoted differently.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_syncStrategy
    public class TABLE_dms_syncStrategy
    {
        /// <summary>
        /// The constructor always overwrites these defaults. They would only matter if a quoted
        /// name were built before the assignments at the top of the constructor.
        /// </summary>
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        /// <summary>
        /// Unlike the column names, this name is wrapped with the table delimiters.
        /// </summary>
        string TABLE_NAME = "dms_syncStrategy";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        string FIELD_sync_id = "sync_id";
        string _FIELD_sync_id_QUOTED;
        public string FIELD_sync_id_QUOTED
        {
            get { return _FIELD_sync_id_QUOTED; }
        }
        /// <summary>
        /// instance_id appears in several tables; the quoted form here depends only on this
        /// object's field delimiters.
        /// </summary>
        string FIELD_instance_id = "instance_id";
        string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED
        {
            get { return _FIELD_instance_id_QUOTED; }
        }
        string FIELD_sync_name = "sync_name";
        string _FIELD_sync_name_QUOTED;
        public string FIELD_sync_name_QUOTED
        {
            get { return _FIELD_sync_name_QUOTED; }
        }
        string FIELD_user_id = "user_id";
        string _FIELD_user_id_QUOTED;
        public string FIELD_user_id_QUOTED
        {
            get { return _FIELD_user_id_QUOTED; }
        }
        string FIELD_sync_includeMem = "sync_includeMem";
        string _FIELD_sync_includeMem_QUOTED;
        public string FIELD_sync_includeMem_QUOTED
        {
            get { return _FIELD_sync_includeMem_QUOTED; }
        }
        string FIELD_sync_refuseMem = "sync_refuseMem";
        string _FIELD_sync_refuseMem_QUOTED;
        public string FIELD_sync_refuseMem_QUOTED
        {
            get { return _FIELD_sync_refuseMem_QUOTED; }
        }
        string FIELD_sync_serverFolderId = "sync_serverFolderId";
        string _FIELD_sync_serverFolderId_QUOTED;
        public string FIELD_sync_serverFolderId_QUOTED
        {
            get { return _FIELD_sync_serverFolderId_QUOTED; }
        }
        string FIELD_sync_clientPath = "sync_clientPath";
        string _FIELD_sync_clientPath_QUOTED;
        public string FIELD_sync_clientPath_QUOTED
        {
            get { return _FIELD_sync_clientPath_QUOTED; }
        }
        string FIELD_sync_recursive = "sync_recursive";
        string _FIELD_sync_recursive_QUOTED;
        public string FIELD_sync_recursive_QUOTED
        {
            get { return _FIELD_sync_recursive_QUOTED; }
        }
        string FIELD_sync_refuseFileType = "sync_refuseFileType";
        string _FIELD_sync_refuseFileType_QUOTED;
        public string FIELD_sync_refuseFileType_QUOTED
        {
            get { return _FIELD_sync_refuseFileType_QUOTED; }
        }
        string FIELD_sync_includeFileType = "sync_includeFileType";
        string _FIELD_sync_includeFileType_QUOTED;
        public string FIELD_sync_includeFileType_QUOTED
        {
            get { return _FIELD_sync_includeFileType_QUOTED; }
        }
        string FIELD_sync_clientName = "sync_clientName";
        string _FIELD_sync_clientName_QUOTED;
        public string FIELD_sync_clientName_QUOTED
        {
            get { return _FIELD_sync_clientName_QUOTED; }
        }
        string FIELD_sync_direction = "sync_direction";
        string _FIELD_sync_direction_QUOTED;
        public string FIELD_sync_direction_QUOTED
        {
            get { return _FIELD_sync_direction_QUOTED; }
        }
        string FIELD_sync_mode = "sync_mode";
        string _FIELD_sync_mode_QUOTED;
        public string FIELD_sync_mode_QUOTED
        {
            get { return _FIELD_sync_mode_QUOTED; }
        }
        string FIELD_sync_isServer = "sync_isServer";
        string _FIELD_sync_isServer_QUOTED;
        public string FIELD_sync_isServer_QUOTED
        {
            get { return _FIELD_sync_isServer_QUOTED; }
        }
        /// <summary>
        /// Only the column name is known here; nothing in this class reads or writes what the
        /// column holds.
        /// </summary>
        string FIELD_sync_config = "sync_config";
        string _FIELD_sync_config_QUOTED;
        public string FIELD_sync_config_QUOTED
        {
            get { return _FIELD_sync_config_QUOTED; }
        }

        /// <summary>
        /// Adding a column requires its raw name, backing field and property above, plus a matching
        /// assignment here. A property whose backing field is never assigned here returns null, the
        /// default for a string field.
        /// </summary>
        public TABLE_dms_syncStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // With '[' and ']' as table delimiters this gives "[dms_syncStrategy]".
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_sync_id_QUOTED = _fieldPrefix + FIELD_sync_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_sync_name_QUOTED = _fieldPrefix + FIELD_sync_name + _fieldSuffix;
            _FIELD_user_id_QUOTED = _fieldPrefix + FIELD_user_id + _fieldSuffix;
            _FIELD_sync_includeMem_QUOTED = _fieldPrefix + FIELD_sync_includeMem + _fieldSuffix;
            _FIELD_sync_refuseMem_QUOTED = _fieldPrefix + FIELD_sync_refuseMem + _fieldSuffix;
            _FIELD_sync_serverFolderId_QUOTED = _fieldPrefix + FIELD_sync_serverFolderId + _fieldSuffix;
            _FIELD_sync_clientPath_QUOTED = _fieldPrefix + FIELD_sync_clientPath + _fieldSuffix;
            _FIELD_sync_recursive_QUOTED = _fieldPrefix + FIELD_sync_recursive + _fieldSuffix;
            _FIELD_sync_refuseFileType_QUOTED = _fieldPrefix + FIELD_sync_refuseFileType + _fieldSuffix;
            _FIELD_sync_includeFileType_QUOTED = _fieldPrefix + FIELD_sync_includeFileType + _fieldSuffix;
            _FIELD_sync_clientName_QUOTED = _fieldPrefix + FIELD_sync_clientName + _fieldSuffix;
            _FIELD_sync_direction_QUOTED = _fieldPrefix + FIELD_sync_direction + _fieldSuffix;
            _FIELD_sync_mode_QUOTED = _fieldPrefix + FIELD_sync_mode + _fieldSuffix;
            // With a double quote as both field delimiters, sync_isServer (13 characters) becomes
            // a 15-character name enclosed in double quotes.
            _FIELD_sync_isServer_QUOTED = _fieldPrefix + FIELD_sync_isServer + _fieldSuffix;
            _FIELD_sync_config_QUOTED = _fieldPrefix + FIELD_sync_config + _fieldSuffix;
        }
    }
}
