/*
 * Caches the delimited names of the dms_ocrType table and its ten columns for use in SQL text. The
 * constructor receives a delimiter pair for the table and another for columns, applies the pairs
 * to fixed raw names, and stores each result. The public properties return those stored strings
 * unchanged. The raw names and delimiters stay private, so callers see only the quoted forms,
 * fixed at construction.
 */
using System;
using System.Data.Common;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_ocrType
    {
        #region 全局变量与属性
        /// <summary>
        /// Delimiters kept from the constructor arguments. The quoted names are not recomputed from
        /// them later.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;
        string _TABLE_NAME_QUOTED;
        string _FIELD_type_id_QUOTED;
        string _FIELD_instance_id_QUOTED;
        string _FIELD_type_name_QUOTED;
        string _FIELD_meta_typeId_QUOTED;
        string _FIELD_type_imageName_QUOTED;
        string _FIELD_type_imagePath_QUOTED;
        string _FIELD_type_desc_QUOTED;
        string _FIELD_type_updateTime_QUOTED;
        string _FIELD_type_ocrType_QUOTED;
        string _FIELD_type_config_QUOTED;
        /// <summary>
        /// Raw table name. It is private, and only the constructor uses it.
        /// </summary>
        string TABLE_NAME
        {
            get
            {
                return "dms_ocrType";
            }
        }
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return _TABLE_NAME_QUOTED;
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
        public string FIELD_type_name_QUOTED
        {
            get
            {
                return _FIELD_type_name_QUOTED;
            }
        }
        public string FIELD_meta_typeId_QUOTED
        {
            get
            {
                return _FIELD_meta_typeId_QUOTED;
            }
        }
        public string FIELD_type_imageName_QUOTED
        {
            get
            {
                return _FIELD_type_imageName_QUOTED;
            }
        }
        public string FIELD_type_imagePath_QUOTED
        {
            get
            {
                return _FIELD_type_imagePath_QUOTED;
            }
        }
        public string FIELD_type_desc_QUOTED
        {
            get
            {
                return _FIELD_type_desc_QUOTED;
            }
        }
        public string FIELD_type_updateTime_QUOTED
        {
            get
            {
                return _FIELD_type_updateTime_QUOTED;
            }
        }
        public string FIELD_type_ocrType_QUOTED
        {
            get
            {
                return _FIELD_type_ocrType_QUOTED;
            }
        }
        public string FIELD_type_config_QUOTED
        {
            get
            {
                return _FIELD_type_config_QUOTED;
            }
        }

        /// <summary>
        /// These initializers run before the constructor body. Moving the quoting into a field
        /// initializer that reads the delimiter fields would not compile, because initializers
        /// cannot refer to other instance members.
        /// </summary>
        String FIELD_type_id = "type_id";
        String FIELD_instance_id = "instance_id";
        String FIELD_type_name = "type_name";
        String FIELD_meta_typeId = "meta_typeId";
        String FIELD_type_imageName = "type_imageName";
        String FIELD_type_imagePath = "type_imagePath";
        String FIELD_type_desc = "type_desc";
        String FIELD_type_updateTime = "type_updateTime";
        String FIELD_type_ocrType = "type_ocrType";
        String FIELD_type_config = "type_config";
        #endregion

        #region 构造
        /// <summary>
        /// The first pair applies only to the table name and the second pair to every column.
        /// Passing '[' , ']' , '"' , '"' gives [dms_ocrType] but "type_id".
        /// </summary>
        public TABLE_dms_ocrType(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Concatenation runs left to right, and a char followed by a string yields a string.
            // This order therefore produces text, whereas adding the two chars first would yield
            // an integer sum.
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_type_id_QUOTED = _fieldPrefix + FIELD_type_id + _fieldSuffix;
            _FIELD_instance_id_QUOTED = _fieldPrefix + FIELD_instance_id + _fieldSuffix;
            _FIELD_type_name_QUOTED = _fieldPrefix + FIELD_type_name + _fieldSuffix;
            _FIELD_meta_typeId_QUOTED = _fieldPrefix + FIELD_meta_typeId + _fieldSuffix;
            _FIELD_type_imageName_QUOTED = _fieldPrefix + FIELD_type_imageName + _fieldSuffix;
            _FIELD_type_imagePath_QUOTED = _fieldPrefix + FIELD_type_imagePath + _fieldSuffix;
            _FIELD_type_desc_QUOTED = _fieldPrefix + FIELD_type_desc + _fieldSuffix;
            _FIELD_type_updateTime_QUOTED = _fieldPrefix + FIELD_type_updateTime + _fieldSuffix;
            _FIELD_type_ocrType_QUOTED = _fieldPrefix + FIELD_type_ocrType + _fieldSuffix;
            // Each column gets the same field delimiters. If any raw name were null, string
            // concatenation would treat it as empty and leave just the two delimiter characters.
            _FIELD_type_config_QUOTED = _fieldPrefix + FIELD_type_config + _fieldSuffix;
        }
        #endregion
    }
}
