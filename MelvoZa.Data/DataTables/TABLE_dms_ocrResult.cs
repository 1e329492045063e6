/*
 * Builds the delimited spellings of the dms_ocrResult table name and its seven column names, once
 * per instance, so other code can paste them into SQL text. The constructor takes one opening and
 * one closing character for the table and a second pair for columns. It wraps each raw name in its
 * pair and caches the result in a private field, which a public read-only property returns.
 * Nothing is rebuilt later, so an instance keeps the delimiters it was created with.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ocrResult
    {
        #region 全局变量与属性
        /// <summary>
        /// The constructor copies the four delimiter characters here and then keeps them. The
        /// quoted strings are built from them once and are not refreshed if these fields change.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_result_id_QUOTED;
        string _FIELD_file_id_QUOTED;
        string _FIELD_type_id_QUOTED;
        string _FIELD_instance_id_QUOTED;
        string _FIELD_region_id_QUOTED;
        string _FIELD_ocr_value_QUOTED;
        string _FIELD_ocr_confidence_QUOTED;
        /// <summary>
        /// Raw, unquoted table name. It is private, and only the constructor reads it, to build
        /// TABLE_NAME_QUOTED.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_ocrResult";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
            }
        }
        public string FIELD_result_id_QUOTED
        {
            get
            {
                return _FIELD_result_id_QUOTED;
            }
        }
        public string FIELD_file_id_QUOTED
        {
            get
            {
                return _FIELD_file_id_QUOTED;
            }
        }
        public string FIELD_type_id_QUOTED
        {
            get
            {
                return _FIELD_type_id_QUOTED;
            }
        }
        public string FIELD_instance_id_QUOTED
        {
            get
            {
                return _FIELD_instance_id_QUOTED;
            }
        }
        public string FIELD_region_id_QUOTED
        {
            get
            {
                return _FIELD_region_id_QUOTED;
            }
        }
        public string FIELD_ocr_value_QUOTED
        {
            get
            {
                return _FIELD_ocr_value_QUOTED;
            }
        }
        public string FIELD_ocr_confidence_QUOTED
        {
            get
            {
                return _FIELD_ocr_confidence_QUOTED;
            }
        }

        /// <summary>
        /// Raw column names. Instance field initializers run before the constructor body, so these
        /// already hold their text when the constructor wraps them.
        /// </summary>
        String FIELD_result_id = "result_id";
        String FIELD_file_id = "file_id";
        String FIELD_type_id = "type_id";
        String FIELD_instance_id = "instance_id";
        String FIELD_region_id = "region_id";
        String FIELD_ocr_value = "ocr_value";
        String FIELD_ocr_confidence = "ocr_confidence";
        #endregion

        #region 构造
        public TABLE_dms_ocrResult(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // A char followed by a string concatenates as text rather than adding numerically, so
            // prefix '[' and suffix ']' give "[dms_ocrResult]". A char cannot be empty, so each
            // side always gains exactly one character.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_result_id_QUOTED = _fieldPrefix + FIELD_result_id + _fieldSuffix;
            _FIELD_file_id_QUOTED = _fieldPrefix + FIELD_file_id + _fieldSuffix;
            _FIELD_type_id_QUOTED = _fieldPrefix + FIELD_type_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_region_id_QUOTED = _fieldPrefix + FIELD_region_id + _fieldSuffix;
            _FIELD_ocr_value_QUOTED = _fieldPrefix + FIELD_ocr_value + _fieldSuffix;
            _FIELD_ocr_confidence_QUOTED = _fieldPrefix + FIELD_ocr_confidence + _fieldSuffix;
        }
        #endregion
    }
}
