/*
 * Holds the dms_storageSpace table name and its six column names, and at construction wraps each
 * one between the given delimiter characters to produce ready-to-use SQL identifiers. The results
 * are read through get-only properties and cannot change after the constructor runs. An instance
 * built for one quoting style therefore always yields that style.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_storageSpace
    public class TABLE_dms_storageSpace
    {
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        /// <summary>
        /// Table delimiters, not field delimiters, are applied to this name.
        /// </summary>
        string TABLE_NAME = "dms_storageSpace";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        string FIELD_capture_id = "capture_id";
        string _FIELD_capture_id_QUOTED;
        public string FIELD_capture_id_QUOTED
        {
            get { return _FIELD_capture_id_QUOTED; }
        }
        string FIELD_storageType = "storageType";
        string _FIELD_storageType_QUOTED;
        public string FIELD_storageType_QUOTED
        {
            get { return _FIELD_storageType_QUOTED; }
        }
        string FIELD_usedSpace = "usedSpace";
        string _FIELD_usedSpace_QUOTED;
        public string FIELD_usedSpace_QUOTED
        {
            get { return _FIELD_usedSpace_QUOTED; }
        }
        string FIELD_freeSpace = "freeSpace";
        string _FIELD_freeSpace_QUOTED;
        public string FIELD_freeSpace_QUOTED
        {
            get { return _FIELD_freeSpace_QUOTED; }
        }
        string FIELD_totalSpace = "totalSpace";
        string _FIELD_totalSpace_QUOTED;
        public string FIELD_totalSpace_QUOTED
        {
            get { return _FIELD_totalSpace_QUOTED; }
        }
        string FIELD_captureTime = "captureTime";
        string _FIELD_captureTime_QUOTED;
        public string FIELD_captureTime_QUOTED
        {
            get { return _FIELD_captureTime_QUOTED; }
        }

        /// <summary>
        /// The four delimiter arguments are copied into fields first and only then combined with
        /// the names. Moving the concatenations above these assignments would build every quoted
        /// name from the space defaults instead.
        /// </summary>
        public TABLE_dms_storageSpace(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_capture_id_QUOTED = _fieldPrefix + FIELD_capture_id + _fieldSuffix;
            _FIELD_storageType_QUOTED = _fieldPrefix + FIELD_storageType + _fieldSuffix;
            _FIELD_usedSpace_QUOTED = _fieldPrefix + FIELD_usedSpace + _fieldSuffix;
            _FIELD_freeSpace_QUOTED = _fieldPrefix + FIELD_freeSpace + _fieldSuffix;
            _FIELD_totalSpace_QUOTED = _fieldPrefix + FIELD_totalSpace + _fieldSuffix;
            // With a double quote as both field delimiters, captureTime (11 characters) becomes a
            // 13-character name enclosed in double quotes.
            _FIELD_captureTime_QUOTED = _fieldPrefix + FIELD_captureTime + _fieldSuffix;
        }
    }
}
