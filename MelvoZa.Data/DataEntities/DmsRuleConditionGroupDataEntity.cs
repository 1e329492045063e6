/*
 * Maps dms_ruleConditionGroup, a named group tied to a rule by RuleId. Conditions refer to a group
 * through their own GroupId. The group carries its own AndOr string beside the one on each
 * condition.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_ruleConditionGroup table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_ruleConditionGroup")]
	public class DmsRuleConditionGroupDataEntity
	{
		[IdAttribute(0,  Column = "group_id", Name = "GroupId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_ruleConditionGroup")]
		public virtual int GroupId { get; set; }

		[PropertyAttribute(Column="rule_id", TypeType = typeof(int))]
        public virtual int RuleId { get; set; }

		[PropertyAttribute(Column="group_name", TypeType = typeof(string))]
        public virtual string GroupName { get; set; }

		/// <summary>
		/// As with conditions, the allowed AndOr values are not enforced here.
		/// </summary>
		[PropertyAttribute(Column="and_or", TypeType = typeof(string))]
        public virtual string AndOr { get; set; }
    }
}
