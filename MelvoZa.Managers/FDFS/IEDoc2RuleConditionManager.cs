using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// Conditions belong to a group and a rule, so they can be read or removed by either key.
    /// </summary>
    public interface IEDoc2RuleConditionManager
    {
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="ruleConditionDataEntity">待新建实体对象</param>
        /// <returns></returns>
        int Create(DmsRuleConditionDataEntity ruleConditionDataEntity);

        /// <summary>
        /// 查询指定对象
        /// </summary>
        /// <param name="conditionId">条件Id</param>
        /// <param name="ruleConditionDataEntity">条件实体对象</param>
        /// <returns></returns>
        int GetByConditionId(int conditionId, out DmsRuleConditionDataEntity ruleConditionDataEntity);

        /// <summary>
        /// 删除指定对象
        /// </summary>
        /// <param name="conditionId">实体Id</param>
        /// <returns></returns>
        int Remove(int conditionId);

        /// <summary>
        /// 获取实体对象List
        /// </summary>
        /// <param name="list">实体对象List</param>
        /// <returns></returns>
        int GetAll(out List<DmsRuleConditionDataEntity> list);

        /// <summary>
        /// 根据分组Id获取实体对象List
        /// </summary>
        /// <param name="groupId">分组Id</param>
        /// <param name="list">实体对象List</param>
        /// <returns></returns>
        int GetByGroupId(int groupId, out List<DmsRuleConditionDataEntity> list);

        /// <summary>
        /// 根据分组Id删除该群组下所有的条件
        /// </summary>
        /// <param name="groupId">分组Id</param>
        /// <returns></returns>
        int RemoveByGroupId(int groupId);
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="ruleConditionDataEntity">待更新实体对象</param>
        /// <returns></returns>
        int Update(DmsRuleConditionDataEntity ruleConditionDataEntity);


        /// <summary>
        /// 根据规则Id获取实体对象List
        /// </summary>
        /// <param name="ruleId">规则Id</param>
        /// <param name="list">实体对象List</param>
        /// <returns></returns>
        int GetByRuleId(int ruleId, out List<DmsRuleConditionDataEntity> list);

        /// <summary>
        /// 根据规则Id删除该群组下所有的条件
        /// </summary>
        /// <param name="ruleId">规则Id</param>
        /// <returns></returns>
        int RemoveByRuleId(int ruleId);

    }
}
