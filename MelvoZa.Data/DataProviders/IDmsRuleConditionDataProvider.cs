/*
 * Defines storage of rule conditions keyed by int conditionId. Conditions can also be removed or
 * read in bulk by ruleId or by groupId, and SelectAll takes a sort-direction flag.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRuleConditionDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsRuleConditionDataEntity entity);
        /// <summary>
        /// 根据主键（conditionId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int conditionId);

        /// <summary>
        /// Bulk delete keyed by ruleId rather than by a single conditionId.
        /// </summary>
        void DeleteByRuleId(int ruleId);

        /// <summary>
        /// Bulk delete keyed by groupId rather than by a single conditionId.
        /// </summary>
        void DeleteByGroupId(int groupId);

        /// <summary>
        /// 根据主键（conditionId）读取一条记录
        /// </summary>
        DmsRuleConditionDataEntity SelectByPrimaryKeys(int conditionId);

        /// <summary>
        /// 根据分组读取规则条件
        /// </summary>
        List<DmsRuleConditionDataEntity> SelectByGroupId(int groupId);

        /// <summary>
        /// 根据规则Id读取规则条件
        /// </summary>
        List<DmsRuleConditionDataEntity> SelectByRuleId(int ruleId);

        /// <summary>
        /// 读取规则条件
        /// </summary>
        List<DmsRuleConditionDataEntity> SelectAll(bool isSortDesc);
    }
}
