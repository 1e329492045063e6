/*
 * Provides quoted identifier strings for table dms_fileSubscriptionMember and its five columns. A
 * single constructor call takes the four quote characters, stores them, and derives every quoted
 * string from them; the public properties are getters over those results, and nothing in the class
 * alters them afterwards.
 */
namespace MelvoZa.Data.DataTables
{
    public class TABLE_dms_fileSubscriptionMember
    {
        private string TABLE_NAME = "dms_fileSubscriptionMember";

        public string TABLE_NAME_QUOTED
        {
            get { return _TABLE_NAME_QUOTED; }
        }
        public string FIELD_subscription_id_QUOTED
        {
            get { return _FIELD_subscription_id_QUOTED; }
        }
        public string FIELD_sub_operatorType_QUOTED
        {
            get { return _FIELD_sub_operatorType_QUOTED; }
        }
        public string FIELD_sub_operatorId_QUOTED
        {
            get { return _FIELD_sub_operatorId_QUOTED; }
        }
        public string FIELD_sub_operationTypes_QUOTED
        {
            get { return _FIELD_sub_operationTypes_QUOTED; }
        }
        public string FIELD_sub_refuse_QUOTED
        {
            get { return _FIELD_sub_refuse_QUOTED; }
        }

        /// <summary>
        /// Raw, unquoted column names; they are private and feed only the constructor's
        /// concatenations, so renaming a column means editing the string here.
        /// </summary>
        private string FIELD_subscription_id = "subscription_id";
        private string FIELD_sub_operatorType = "sub_operatorType";
        private string FIELD_sub_operatorId = "sub_operatorId";
        private string FIELD_sub_operationTypes = "sub_operationTypes";
        private string FIELD_sub_refuse = "sub_refuse";

        private char _tablePrefix;
        private char _tableSuffix;
        private char _fieldPrefix;
        private char _fieldSuffix;
        
        private string _TABLE_NAME_QUOTED;
        private string _FIELD_subscription_id_QUOTED;
        private string _FIELD_sub_operatorType_QUOTED;
        private string _FIELD_sub_operatorId_QUOTED;
        private string _FIELD_sub_operationTypes_QUOTED;
        private string _FIELD_sub_refuse_QUOTED;

        /// <summary>
        /// Exactly one char goes on each side of every name; this is the class's only constructor,
        /// so there is no way to leave a side unquoted.
        /// </summary>
        public TABLE_dms_fileSubscriptionMember(char tablePrefix, char tableSuffix, char fieldPrefix, char fieldSuffix)
        {
            _tablePrefix = tablePrefix;
            _tableSuffix = tableSuffix;
            _fieldPrefix = fieldPrefix;
            _fieldSuffix = fieldSuffix;
    
            // char + string promotes to string concatenation, so each result is one char longer on
            // each side: "sub_refuse" (10 chars) with '`' on both sides becomes "`sub_refuse`" (12
            // chars).
            _TABLE_NAME_QUOTED = _tablePrefix + TABLE_NAME + _tableSuffix;
            _FIELD_subscription_id_QUOTED = _fieldPrefix + FIELD_subscription_id + _fieldSuffix;
            _FIELD_sub_operatorType_QUOTED = _fieldPrefix + FIELD_sub_operatorType + _fieldSuffix;
            _FIELD_sub_operatorId_QUOTED = _fieldPrefix + FIELD_sub_operatorId + _fieldSuffix;
            _FIELD_sub_operationTypes_QUOTED = _fieldPrefix + FIELD_sub_operationTypes + _fieldSuffix;
            _FIELD_sub_refuse_QUOTED = _fieldPrefix + FIELD_sub_refuse + _fieldSuffix;

        }
    }
}
