/*
 * Supplies the SQL identifiers for the dms_storageServer table. The raw table and column names are
 * fixed strings, and the constructor wraps each one between delimiter characters chosen by the
 * caller, so queries can use whatever identifier quoting the target database needs. The wrapped
 * names are computed once, stored in private backing fields and exposed through get-only
 * properties. The delimiters chosen at construction therefore hold for the object's whole
 * lifetime. Every property is assigned before the constructor returns, so callers never see one as
 * null.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_storageServer
    public class TABLE_dms_storageServer
    {
        /// <summary>
        /// The space defaults never reach a quoted name, because the only constructor overwrites
        /// all four fields before any name is built.
        /// </summary>
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        /// <summary>
        /// Raw, unquoted names such as this one stay private; only their quoted forms are reachable
        /// from outside the class.
        /// </summary>
        string TABLE_NAME = "dms_storageServer";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        string FIELD_server_id = "server_id";
        string _FIELD_server_id_QUOTED;
        public string FIELD_server_id_QUOTED
        {
            get { return _FIELD_server_id_QUOTED; }
        }
        string FIELD_instance_id = "instance_id";
        string _FIELD_instance_id_QUOTED;
        public string FIELD_instance_id_QUOTED
        {
            get { return _FIELD_instance_id_QUOTED; }
        }
        string FIELD_region_id = "region_id";
        string _FIELD_region_id_QUOTED;
        public string FIELD_region_id_QUOTED
        {
            get { return _FIELD_region_id_QUOTED; }
        }
        string FIELD_server_type = "server_type";
        string _FIELD_server_type_QUOTED;
        public string FIELD_server_type_QUOTED
        {
            get { return _FIELD_server_type_QUOTED; }
        }
        string FIELD_server_name = "server_name";
        string _FIELD_server_name_QUOTED;
        public string FIELD_server_name_QUOTED
        {
            get { return _FIELD_server_name_QUOTED; }
        }
        string FIELD_server_address = "server_address";
        string _FIELD_server_address_QUOTED;
        public string FIELD_server_address_QUOTED
        {
            get { return _FIELD_server_address_QUOTED; }
        }
        string FIELD_server_port = "server_port";
        string _FIELD_server_port_QUOTED;
        public string FIELD_server_port_QUOTED
        {
            get { return _FIELD_server_port_QUOTED; }
        }
        string FIELD_server_userName = "server_userName";
        string _FIELD_server_userName_QUOTED;
        public string FIELD_server_userName_QUOTED
        {
            get { return _FIELD_server_userName_QUOTED; }
        }
        /// <summary>
        /// Only the column name is held here; the class never reads or stores a row value for this
        /// or any other column.
        /// </summary>
        string FIELD_server_password = "server_password";
        string _FIELD_server_password_QUOTED;
        public string FIELD_server_password_QUOTED
        {
            get { return _FIELD_server_password_QUOTED; }
        }
        string FIELD_server_storageFolderNames = "server_storageFolderNames";
        string _FIELD_server_storageFolderNames_QUOTED;
        public string FIELD_server_storageFolderNames_QUOTED
        {
            get { return _FIELD_server_storageFolderNames_QUOTED; }
        }
        string FIELD_server_isNew = "server_isNew";
        string _FIELD_server_isNew_QUOTED;
        public string FIELD_server_isNew_QUOTED
        {
            get { return _FIELD_server_isNew_QUOTED; }
        }
        string FIELD_server_storageType = "server_storageType";
        string _FIELD_server_storageType_QUOTED;
        public string FIELD_server_storageType_QUOTED
        {
            get { return _FIELD_server_storageType_QUOTED; }
        }
        string FIELD_isEnabled = "isEnabled";
        string _FIELD_isEnabled_QUOTED;
        public string FIELD_isEnabled_QUOTED
        {
            get { return _FIELD_isEnabled_QUOTED; }
        }

        /// <summary>
        /// The table name takes the table delimiters while every column name takes the field
        /// delimiters, so the two can differ, for example a plain table name with bracketed
        /// columns.
        /// </summary>
        public TABLE_dms_storageServer(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            // A char plus a string plus a char concatenates as text, so with '[' and ']' this
            // gives "[dms_storageServer]". Because a char can never be empty, each quoted name is
            // always exactly two characters longer than its raw name.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // With '`' as both field delimiters, "server_id" (9 characters) becomes "`server_id`"
            // (11 characters).
            _FIELD_server_id_QUOTED = _fieldPrefix + FIELD_server_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_region_id_QUOTED = _fieldPrefix + FIELD_region_id + _fieldSuffix;
            _FIELD_server_type_QUOTED = _fieldPrefix + FIELD_server_type + _fieldSuffix;
            _FIELD_server_name_QUOTED = _fieldPrefix + FIELD_server_name + _fieldSuffix;
            _FIELD_server_address_QUOTED = _fieldPrefix + FIELD_server_address + _fieldSuffix;
            _FIELD_server_port_QUOTED = _fieldPrefix + FIELD_server_port + _fieldSuffix;
            _FIELD_server_userName_QUOTED = _fieldPrefix + FIELD_server_userName + _fieldSuffix;
            _FIELD_server_password_QUOTED = _fieldPrefix + FIELD_server_password + _fieldSuffix;
            _FIELD_server_storageFolderNames_QUOTED = _fieldPrefix + FIELD_server_storageFolderNames + _fieldSuffix;
            _FIELD_server_isNew_QUOTED = _fieldPrefix + FIELD_server_isNew + _fieldSuffix;
            _FIELD_server_storageType_QUOTED = _fieldPrefix + FIELD_server_storageType + _fieldSuffix;
            _FIELD_isEnabled_QUOTED = _fieldPrefix + FIELD_isEnabled + _fieldSuffix;
        }
    }
}
