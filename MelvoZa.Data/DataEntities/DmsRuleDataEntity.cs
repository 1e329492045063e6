/*
 * Maps dms_rule, a named rule in a catalog with free-text content, description and value strings
 * and an int rule type. Conditions, condition groups and storage rules store this RuleId in their
 * own RuleId columns. None of those links is mapped as an association.
 */
using System;
using NHibernate.Mapping.Attributes;


namespace MelvoZa.Data.DataEntities
{
	/// <summary>Object that represents the dms_rule table.</summary>
	[Serializable]
	[ClassAttribute(Table = "dms_rule")]
	public class DmsRuleDataEntity
	{
		[IdAttribute(0,  Column = "rule_id", Name = "RuleId",  TypeType = typeof(int))]
		[KeyAttribute(1)]
		[GeneratorAttribute(2, Class = "native")]
		[ParamAttribute(3, Name = "sequence_name", Content = "S_dms_rule")]
		[ParamAttribute(4, Name = "initial_value", Content = "2")]
		public virtual int RuleId { get; set; }

		[PropertyAttribute(Column="catalog_id", TypeType = typeof(int))]
        public virtual int CatalogId { get; set; }

		[PropertyAttribute(Column="rule_name", TypeType = typeof(string))]
        public virtual string RuleName { get; set; }

		/// <summary>
		/// RuleContent, RuleDescription and RuleValue set no Length, so their column size falls
		/// back to NHibernate's default for strings.
		/// </summary>
		[PropertyAttribute(Column="rule_content", TypeType = typeof(string))]
        public virtual string RuleContent { get; set; }

		[PropertyAttribute(Column="rule_description", TypeType = typeof(string))]
        public virtual string RuleDescription { get; set; }

		[PropertyAttribute(Column="rule_value", TypeType = typeof(string))]
        public virtual string RuleValue { get; set; }

		[PropertyAttribute(Column="rule_type", TypeType = typeof(int))]
		public virtual int RuleType { get; set; }
	}
}
