/*
 * Holds the dms_ocrStrategy table name and its four column names, each wrapped in caller-chosen
 * delimiter characters and cached at construction. The table uses one opening and closing pair and
 * the columns use another. The public properties only hand back the cached strings, so every read
 * of an instance returns the same text.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ocrStrategy
    {
        #region 全局变量与属性
        /// <summary>
        /// Set once by the constructor. Changing them afterwards would not alter the already built
        /// quoted names.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_folder_id_QUOTED;
        string _FIELD_instance_id_QUOTED;
        string _FIELD_ocr_typeId_QUOTED;
        string _FIELD_ocr_enabled_QUOTED;
        string TABLE_NAME
        {
            get
            {
                return "dms_ocrStrategy";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }
        public string FIELD_folder_id_QUOTED
        {
            get
            {
                return _FIELD_folder_id_QUOTED;
            }
        }
        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }
        public string FIELD_ocr_typeId_QUOTED
        {
            get
            {
                return _FIELD_ocr_typeId_QUOTED;
            }
        }
        public string FIELD_ocr_enabled_QUOTED
        {
            get
            {
                return _FIELD_ocr_enabled_QUOTED;
            }
        }

        /// <summary>
        /// Field initializers give these values before the constructor body runs, which is why the
        /// constructor can read them although they are declared after the properties.
        /// </summary>
        String FIELD_folder_id = "folder_id";
        String FIELD_instance_id = "instance_id";
        String FIELD_ocr_typeId = "ocr_typeId";
        String FIELD_ocr_enabled = "ocr_enabled";
        #endregion

        #region 构造
        /// <summary>
        /// Table and column delimiters are separate pairs, so a dialect that quotes the two
        /// differently can still be served by one instance.
        /// </summary>
        public TABLE_dms_ocrStrategy(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            // The string operand must be among the first two: writing _fieldPrefix + _fieldSuffix
            // + name would first add the two chars as integers. In the form used here, '"' and '"'
            // turn folder_id into "folder_id" with double quotes.
            _FIELD_folder_id_QUOTED = _fieldPrefix + FIELD_folder_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_ocr_typeId_QUOTED = _fieldPrefix + FIELD_ocr_typeId + _fieldSuffix;
            _FIELD_ocr_enabled_QUOTED = _fieldPrefix + FIELD_ocr_enabled + _fieldSuffix;
        }
        #endregion
    }
}
