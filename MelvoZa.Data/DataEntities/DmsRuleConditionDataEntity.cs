/*
 * Maps dms_ruleCondition, which holds one comparison: an input object, the attribute to compare
 * and that attribute's type, method parameters, a comparator, a compare value and an and/or
 * connector. All of these are stored as unbounded strings. GroupId and RuleId are plain ints that
 * match dms_ruleConditionGroup and dms_rule keys. The grouping is held only in these values, not
 * in NHibernate associations.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_ruleCondition table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_ruleCondition")]
	public class DmsRuleConditionDataEntity
	{
		/// <summary>
		/// No initial_value parameter is given here, so the generator starts from its own default.
		/// </summary>
		[IdAttribute(0,  Column = "condition_id", Name = "ConditionId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_ruleCondition")]
		public virtual int ConditionId { get; set; }

		[PropertyAttribute(Column="group_id", TypeType = typeof(int))]
        public virtual int GroupId { get; set; }

		[PropertyAttribute(Column="rule_id", TypeType = typeof(int))]
        public virtual int RuleId { get; set; }

		[PropertyAttribute(Column="input_object", TypeType = typeof(string))]
        public virtual string InputObject { get; set; }

		[PropertyAttribute(Column="compare_attr", TypeType = typeof(string))]
        public virtual string CompareAttr { get; set; }

		[PropertyAttribute(Column="method_params", TypeType = typeof(string))]
        public virtual string MethodParams { get; set; }

		[PropertyAttribute(Column="comparator", TypeType = typeof(string))]
        public virtual string Comparator { get; set; }

		[PropertyAttribute(Column="compare_value", TypeType = typeof(string))]
        public virtual string CompareValue { get; set; }

		/// <summary>
		/// AndOr is free text, and nothing in this mapping limits which strings it may hold.
		/// </summary>
		[PropertyAttribute(Column="and_or", TypeType = typeof(string))]
        public virtual string AndOr { get; set; }

		[PropertyAttribute(Column="compare_attr_type", TypeType = typeof(string))]
        public virtual string CompareAttrType { get; set; }
    }
}
