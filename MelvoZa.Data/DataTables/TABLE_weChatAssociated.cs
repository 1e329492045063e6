/*
 * Builds the quoted table name and four quoted column names of the WeChatAssociated table,
 * wrapping each raw name in the delimiter chars given to the constructor. The constructor computes
 * every quoted string once, and the public properties only return them, so an instance is fixed
 * after construction. Names keep their exact case, for example Id and WeChatName.
 */
using System;

namespace MelvoZa.Data.DataTables
{
    public class TABLE_weChatAssociated
    {
        /// <summary>
        /// Read only by the constructor while it builds the quoted names.
        /// </summary>
        char _tablePrefix;
        char _tableSuffix;
        char _fieldPrefix;
        char _fieldSuffix;

        /// <summary>
        /// 表名
        /// </summary>
        private string TABLE_NAME
        {
            // Raw table name, kept with its capital letters; only the quoted form is public.
            get { return "WeChatAssociated"; }
        }
        /// <summary>
        /// 表名（带前缀、后缀）
        /// </summary>
        private string _TABLE_NAME_QUOTED;
        public string TABLE_NAME_QUOTED
        {
            get
            {
                return this._TABLE_NAME_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——Id
        /// </summary>
        private string FIELD_Id = "Id";
        private string _FIELD_Id_QUOTED;
        public string FIELD_Id_QUOTED
        {
            get
            {
                return this._FIELD_Id_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——WeChatName
        /// </summary>
        private string FIELD_WeChatName = "WeChatName";
        private string _FIELD_WeChatName_QUOTED;
        public string FIELD_WeChatName_QUOTED
        {
            get
            {
                return this._FIELD_WeChatName_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——Account
        /// </summary>
        private string FIELD_Account = "Account";
        private string _FIELD_Account_QUOTED;
        public string FIELD_Account_QUOTED
        {
            get
            {
                return this._FIELD_Account_QUOTED;
            }
        }
        /// <summary>
        /// 字段名——Type
        /// </summary>
        private string FIELD_Type = "Type";
        private string _FIELD_Type_QUOTED;
        public string FIELD_Type_QUOTED
        {
            get
            {
                return this._FIELD_Type_QUOTED;
            }
        }
        /// <summary>
        /// Raw column fields get their values from initializers before this body runs; the four
        /// delimiters are taken as given, without checks.
        /// </summary>
        public TABLE_weChatAssociated(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
            // Example: with '[' and ']' this gives [WeChatAssociated].
            _TABLE_NAME_QUOTED = _tablePrefix.ToString() + TABLE_NAME + _tableSuffix.ToString();
            _FIELD_Id_QUOTED = _fieldPrefix.ToString() + FIELD_Id + _fieldSuffix;
            _FIELD_WeChatName_QUOTED = _fieldPrefix.ToString() + FIELD_WeChatName + _fieldSuffix;
            _FIELD_Account_QUOTED = _fieldPrefix.ToString() + FIELD_Account + _fieldSuffix;
            // Example: with '"' on both sides this gives "Type" in double quotes, with its case
            // unchanged.
            _FIELD_Type_QUOTED = _fieldPrefix.ToString() + FIELD_Type + _fieldSuffix;
        }
    }
}
