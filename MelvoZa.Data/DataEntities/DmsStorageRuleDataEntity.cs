/*
 * Maps dms_storageRule, which links a rule by RuleId to a storage rule type, a sort position and a
 * flag.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_storageRule table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_storageRule")]
	public class DmsStorageRuleDataEntity
	{
		[IdAttribute(0,  Column = "storageRule_id", Name = "StorageRuleId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_storageRule")]
		[ParamAttribute(4, Name = "initial_value", Content = "2")]
		public virtual int StorageRuleId { get; set; }

		[PropertyAttribute(Column="rule_id", TypeType = typeof(int))]
        public virtual int RuleId { get; set; }

		[PropertyAttribute(Column="storageRule_type", TypeType = typeof(int))]
        public virtual int StorageRuleType { get; set; }

		/// <summary>
		/// RuleSort is only stored here; the mapping does not order rows by it, so any ordering
		/// must be asked for in the query.
		/// </summary>
		[PropertyAttribute(Column="rule_sort", TypeType = typeof(int))]
        public virtual int RuleSort { get; set; }

		/// <summary>
		/// No TypeType is given, so NHibernate infers a boolean mapping from the property type, and
		/// the stored form depends on the dialect.
		/// </summary>
		[PropertyAttribute(Column="isApply")]
        public virtual bool IsApply { get; set; }
    }
}
