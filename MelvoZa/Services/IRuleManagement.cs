using System.Collections.Generic;
using MelvoZa.Rule;
using MelvoZa.RuleEngine;

namespace MelvoZa.Services
{
    /// <summary>
    /// 规则相关服务
    /// </summary>
    public interface IRuleManagement : IBaseManagement
    {
        /// <summary>
        /// 创建规则类别
        /// </summary>
        int CreateRuleCatalog(string token, string catalogName, out PriroRo2RuleCatalog priroro2RuleCatalog);

        /// <summary>
        /// 修改规则类别
        /// </summary>
        int UpdateRuleCatalog(string token, PriroRo2RuleCatalog priroro2RuleCatalog);

        /// <summary>
        /// 删除规则类别
        /// </summary>
        int DeleteRuleCatalogByCatalogId(string token, int catalogId);

        /// <summary>
        /// 根据规则类别ID获取规则类别
        /// </summary>
        int GetRuleCatalogByCatalogId(int catalogId, out PriroRo2RuleCatalog priroro2RuleCatalog);


        /// <summary>
        /// 获取所有规则类别
        /// </summary>
        int GetAllRuleCatalog(out IList<PriroRo2RuleCatalog> priroro2RuleCatalogList);

        /// <summary>
        /// 创建规则
        /// </summary>
        int CreateRule(string token, PriroRo2Rule priroro2Rule, out int priroro2RuleId);

        /// <summary>
        /// 修改规则
        /// </summary>
        int UpdateRule(string token, PriroRo2Rule priroro2Rule);

        /// <summary>
        /// 删除规则
        /// </summary>
        int DeleteRule(string token, int ruleId);

        /// <summary>
        /// 自动化 删除规则，若规则被使用则应该提示失败
        /// 删除成功时,规则循环使用次数全部改变
        /// </summary>
        int DeleteRule(int ruleId);

        /// <summary>
        /// 根据规则类别ID获取规则列表
        /// </summary>
        int GetRuleByRuleCatalogId(int ruleCatalogId, out IList<PriroRo2Rule> ruleList);

        /// <summary>
        /// 根据规则ID获取规则
        /// </summary>
        int GetRuleByRuleId(int ruleId, out PriroRo2Rule priroro2Rule);

        /// <summary>
        /// 根据域Id获取对应的上传规则
        /// </summary>
        int GetUploadRuleByRegionId(int regionId, out PriroRo2Rule priroro2Rule, out int uploadRuleTotalCount);

        /// <summary>
        /// 创建规则条件组
        /// </summary>
        int CreateRuleConditionGroup(string token, PriroRo2RuleConditionGroup ruleConditionGroup, out int ruleConditionGroupId);

        /// <summary>
        /// 修改规则条件组
        /// </summary>
        int UpdateRuleConditionGroup(string token, PriroRo2RuleConditionGroup priroro2RuleConditionGroup);

        /// <summary>
        /// 删除规则条件组
        /// </summary>
        int DeleteRuleConditionGroupById(string token, int groupId);

        /// <summary>
        /// 根据规则ID删除规则条件组
        /// </summary>
        int DeleteRuleConditionGroupByRuleId(string token, int ruleId);

        /// <summary>
        /// 根据规则条件组ID获取规则条件组
        /// </summary>
        int GetRuleConditionGroupById(int groupId, out PriroRo2RuleConditionGroup ruleConditionGroup);

        /// <summary>
        /// 根据规则ID获取规则条件组列表
        /// </summary>
        int GetRuleConditionGroupByRuleId(int ruleId, out IList<PriroRo2RuleConditionGroup> ruleConditionGroupList);

        /// <summary>
        /// 创建规则条件
        /// </summary>
        int CreateRuleCondition(string token, PriroRo2RuleCondition ruleCondition, out int ruleConditionId);

        /// <summary>
        /// 修改规则条件
        /// </summary>
        int UpdateRuleCondition(string token, PriroRo2RuleCondition ruleCondition);

        /// <summary>
        /// 删除规则条件
        /// </summary>
        int DeleteRuleConditionById(string token, int conditionId);

        /// <summary>
        /// 根据规则条件组ID删除规则条件
        /// </summary>
        int DeleteRuleConditionByGroupId(string token, int groupId);

        /// <summary>
        /// 根据规则ID删除规则条件
        /// </summary>
        int DeleteRuleConditionByRuleId(string token, int ruleId);

        /// <summary>
        /// 根据规则条件ID获取规则条件
        /// </summary>
        int GetRuleConditionById(int conditionId, out PriroRo2RuleCondition ruleCondition);

        /// <summary>
        /// 根据规则条件组ID获取规则条件列表
        /// </summary>
        int GetRuleConditionByGroupId(int groupId, out IList<PriroRo2RuleCondition> ruleConditionList);

        /// <summary>
        /// 根据规则ID获取规则条件列表
        /// </summary>
        int GetRuleConditionByRuleId(int ruleId, out IList<PriroRo2RuleCondition> ruleConditionList);

        /// <summary>
        /// 复制规则条件
        /// </summary>
        int CopyRuleCondition(string token, int sourceConditionId, int targetRuleId, int targetRuleGroupId, out PriroRo2RuleCondition ruleCondition);

        /// <summary>
        /// 解析规则
        /// </summary>
        int ParserRule(int ruleId, out RuleParserResult ruleParserResult, params BaseInput[] inputObjectList);

        /// <summary>
        /// 获取参数类型信息
        /// </summary>
        int GetInputClassInfos(out List<InputClassInfo> infos);
    }
}
