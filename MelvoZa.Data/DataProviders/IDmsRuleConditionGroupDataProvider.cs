using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for rule condition groups. Each group sits under a rule identified by ruleId.
    /// </summary>
    public interface IDmsRuleConditionGroupDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsRuleConditionGroupDataEntity entity);
        /// <summary>
        /// 根据主键（groupId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int groupId);


        /// <summary>
        /// 根据规则Id 删除所有关联的规则条件分组
        /// </summary>
        void DeleteByRuleId(int ruleId);


        /// <summary>
        /// 根据主键（groupId）读取一条记录
        /// </summary>
        DmsRuleConditionGroupDataEntity SelectByPrimaryKeys(int groupId);

        /// <summary>
        /// 根据规则Id 读取所有关联的规则条件分组
        /// </summary>
        List<DmsRuleConditionGroupDataEntity> SelectByRuleId(int ruleId);

        /// <summary>
        /// 读取规则条件分组
        /// </summary>
        List<DmsRuleConditionGroupDataEntity> SelectAll(bool isSortDesc);
    }
}
