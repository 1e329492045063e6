/*
 * Maps a row of dms_convertersstrategy: a named rule with its content, an enable flag, the
 * extensions and folder ids it covers, an optional time window, a cron string and a size limit. It
 * is a logic-free NHibernate entity whose virtual auto-properties let NHibernate proxy it.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The Property attributes here omit Name, so NHibernate.Mapping.Attributes takes the
    /// property's own name, and renaming a property also renames it in HQL and criteria queries.
    /// The start and end times are DateTime?, so a row can leave either bound unset and load back
    /// with null.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_convertersstrategy")]
    public class DmsConvertersstrategyDataEntity
    {
        /// <summary>
        /// id
        /// </summary>
		[Description("id")]
        [Id(0, Column = "strategy_id", Name = "StrategyId", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_convertersstrategy")]
        [Param(4, Name = "initial_value", Content = "12")]
        public virtual int StrategyId { get; set; }

        /// <summary>
        /// 起始规则名称
        /// </summary>
		[Property(Column = "strategy_ruleNameOrigin", TypeType = typeof(string), Length = 100)]
        [Description("起始策略规则名称")]
        public virtual string StrategyRuleNameOrigin { get; set; }

        /// <summary>
        /// 规则名称
        /// </summary>
		[Property(Column = "strategy_ruleName", TypeType = typeof(string), Length = 100)]
        [Description("策略规则名称")]
        public virtual string StrategyRuleName { get; set; }

        /// <summary>
        /// 规则内容
        /// </summary>
		[Property(Column = "strategy_ruleContent", TypeType = typeof(string), Length = 512)]
        [Description("策略规则内容")]
        public virtual string StrategyRuleContent { get; set; }

        /// <summary>
        /// 策略是否启用
        /// </summary>
		[Property(Column = "strategy_isEnable", TypeType = typeof(bool))]
        [Description("策略是否启用")]
        public virtual bool StrategyIsEnable { get; set; }

        /// <summary>
        /// 策略产生作用的后缀名
        /// </summary>
		[Property(Column = "strategy_extNames", TypeType = typeof(string), Length = 512)]
        [Description("策略后缀名")]
        public virtual string StrategyExtNames { get; set; }

        /// <summary>
        /// 策略产生作用的文件夹id
        /// </summary>
		[Property(Column = "strategy_folderIds", TypeType = typeof(string), Length = 100)]
        [Description("策略文件夹id")]
        public virtual string StrategyFolderIds { get; set; }

        /// <summary>
        /// 规则开始时间
        /// </summary>
		[Property(Column = "strategy_ruleStartTime", TypeType = typeof(DateTime))]
        [Description("策略规则开始时间")]
        public virtual DateTime? StrategyRuleStartTime { get; set; }

        /// <summary>
        /// 规则结束时间
        /// </summary>
		[Property(Column = "strategy_ruleEndTime", TypeType = typeof(DateTime))]
        [Description("策略规则结束时间")]
        public virtual DateTime? StrategyRuleEndTime { get; set; }

        /// <summary>
        /// cron字符
        /// </summary>
		[Property(Column = "strategy_cronString", TypeType = typeof(string), Length = 100)]
        [Description("cron字符")]
        public virtual string StrategyCronString { get; set; }

		/// <summary>
		/// The limit is stored as a 64-bit long, so it can exceed the int range; the mapping does
		/// not fix its unit. With no Description and no doc comment, this is the only property in
		/// the class without a display label.
		/// </summary>
		[Property(Column = "strategy_limitSize", TypeType = typeof(long), Length = 20)]
        [Description("限制大小")]
        public virtual long StrategyLimitSize { get; set; }
    }
}
