/*
 * Gives the quoted SQL identifiers for the dms_SysTheme table and its eight columns. The
 * constructor joins each raw name with the delimiter characters passed in and stores the table
 * result and each column result in private fields. Get-only properties return those fields, so
 * callers only ever see the delimited forms. No case conversion is applied, so the mixed-case
 * names come out exactly as spelled here.
 */
using System.Data.SqlClient;

using MelvoZa;
using MelvoZa.Data;
using MelvoZa.LogAnalysis;
using MelvoZa.Package.DataAccess;

namespace MelvoZa.Data.DataTables
{
    //generate table dms_SysTheme
    public class TABLE_dms_SysTheme
    {
        /// <summary>
        /// These initial spaces are replaced before any quoted name is built, because the
        /// constructor assigns all four fields before it concatenates.
        /// </summary>
        char _tablePrefix = ' ';
        char _tableSuffix = ' ';
        char _fieldPrefix = ' ';
        char _fieldSuffix = ' ';

        string TABLE_NAME = "dms_SysTheme";
        string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }

        /// <summary>
        /// The delimiters are added around the name exactly as written, keeping the upper-case
        /// letters in Theme_Id.
        /// </summary>
        string FIELD_Theme_Id = "Theme_Id";
        string _FIELD_Theme_Id_QUOTED;
        public string FIELD_Theme_Id_QUOTED
        {
            get { return _FIELD_Theme_Id_QUOTED; }
        }
        string FIELD_Theme_CreatorId = "Theme_CreatorId";
        string _FIELD_Theme_CreatorId_QUOTED;
        public string FIELD_Theme_CreatorId_QUOTED
        {
            get { return _FIELD_Theme_CreatorId_QUOTED; }
        }
        string FIELD_Theme_ModifierId = "Theme_ModifierId";
        string _FIELD_Theme_ModifierId_QUOTED;
        public string FIELD_Theme_ModifierId_QUOTED
        {
            get { return _FIELD_Theme_ModifierId_QUOTED; }
        }
        string FIELD_Theme_BGUrl = "Theme_BGUrl";
        string _FIELD_Theme_BGUrl_QUOTED;
        public string FIELD_Theme_BGUrl_QUOTED
        {
            get { return _FIELD_Theme_BGUrl_QUOTED; }
        }
        string FIELD_Theme_IndexUrl = "Theme_IndexUrl";
        string _FIELD_Theme_IndexUrl_QUOTED;
        public string FIELD_Theme_IndexUrl_QUOTED
        {
            get { return _FIELD_Theme_IndexUrl_QUOTED; }
        }
        string FIELD_Theme_BGType = "Theme_BGType";
        string _FIELD_Theme_BGType_QUOTED;
        public string FIELD_Theme_BGType_QUOTED
        {
            get { return _FIELD_Theme_BGType_QUOTED; }
        }
        string FIELD_Theme_FitType = "Theme_FitType";
        string _FIELD_Theme_FitType_QUOTED;
        public string FIELD_Theme_FitType_QUOTED
        {
            get { return _FIELD_Theme_FitType_QUOTED; }
        }
        string FIELD_Theme_Style = "Theme_Style";
        string _FIELD_Theme_Style_QUOTED;
        public string FIELD_Theme_Style_QUOTED
        {
            get { return _FIELD_Theme_Style_QUOTED; }
        }

        /// <summary>
        /// This is the only constructor, so every instance must be given all four delimiter
        /// characters. Quoting cannot be left out, since each char always contributes one
        /// character.
        /// </summary>
        public TABLE_dms_SysTheme(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;

            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // With '[' and ']' this yields "[Theme_Id]", ten characters from eight.
            _FIELD_Theme_Id_QUOTED = _fieldPrefix + FIELD_Theme_Id + _fieldSuffix;
            _FIELD_Theme_CreatorId_QUOTED = _fieldPrefix + FIELD_Theme_CreatorId + _fieldSuffix;
            _FIELD_Theme_ModifierId_QUOTED = _fieldPrefix + FIELD_Theme_ModifierId + _fieldSuffix;
            _FIELD_Theme_BGUrl_QUOTED = _fieldPrefix + FIELD_Theme_BGUrl + _fieldSuffix;
            _FIELD_Theme_IndexUrl_QUOTED = _fieldPrefix + FIELD_Theme_IndexUrl + _fieldSuffix;
            _FIELD_Theme_BGType_QUOTED = _fieldPrefix + FIELD_Theme_BGType + _fieldSuffix;
            _FIELD_Theme_FitType_QUOTED = _fieldPrefix + FIELD_Theme_FitType + _fieldSuffix;
            _FIELD_Theme_Style_QUOTED = _fieldPrefix + FIELD_Theme_Style + _fieldSuffix;
        }
    }
}
