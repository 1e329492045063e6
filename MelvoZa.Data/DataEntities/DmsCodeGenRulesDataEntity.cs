using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsCodeGenRulesDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_codegenrules")]
    public class DmsCodeGenRulesDataEntity
   {

        /// <summary>
        /// CodeType's key.    
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "CodeType", Column = "code_type", TypeType = typeof(int))]
        [KeyProperty(3, Name = "CodeTypeId",Column= "code_typeId", TypeType = typeof(string), Length = 100)]
        public virtual int CodeType
        {
            // CodeType and CodeTypeId together form the composite key, with no generator. Both
            // must be assigned before saving, and CodeTypeId is limited to 100 characters.
            get;set;
         }

        /// <summary>
        /// Field CodeTypeId's attribute definition.
        /// </summary>
        [Column(Name = "CodeTypeId")]
        public virtual string CodeTypeId
        {
            get;
            set;
		}

        /// <summary>
        /// CodeRules's key.    
        /// </summary>
        [Property(Column = "code_rules", Name= "CodeRules",TypeType = typeof(string))]
        public virtual string CodeRules
        {
            get;set;
         }

        public override int GetHashCode()
        {
            // Both overrides use the key: two instances with the same CodeType and CodeTypeId
            // are equal.
            return HashCode.Combine(CodeType, CodeTypeId);
        }

        public override bool Equals(object obj)
        {
            return obj is DmsCodeGenRulesDataEntity other && CodeType == other.CodeType && CodeTypeId == other.CodeTypeId;
        }
    }
}
