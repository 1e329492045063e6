using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// Condition groups belong to a storage rule and in turn hold conditions.
    /// </summary>
    public interface IEDoc2RuleConditionGroupManager
    {
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="ruleConditionGroupDataEntity">待新建实体对象</param>
        /// <returns></returns>
        int Create(DmsRuleConditionGroupDataEntity ruleConditionGroupDataEntity);

        /// <summary>
        /// 查询指定对象
        /// </summary>
        /// <param name="groupId">分组Id</param>
        /// <param name="ruleConditionGroupDataEntity">分组实体对象</param>
        /// <returns></returns>
        int GetByGroupId(int groupId, out DmsRuleConditionGroupDataEntity ruleConditionGroupDataEntity);

        /// <summary>
        /// 删除指定对象
        /// </summary>
        /// <param name="groupId">实体Id</param>
        /// <returns></returns>
        int Remove(int groupId);

        /// <summary>
        /// 获取实体对象List
        /// </summary>
        /// <param name="list">实体对象List</param>
        /// <returns></returns>
        int GetAll(out List<DmsRuleConditionGroupDataEntity> list);

        /// <summary>
        /// 根据存储规则ID获取实体对象List
        /// </summary>
        /// <param name="ruleId">存储规则Id</param>
        /// <param name="list">实体对象List</param>
        /// <returns></returns>
        int GetByRuleId(int ruleId, out List<DmsRuleConditionGroupDataEntity> list);

        /// <summary>
        /// 根据存储规则ID删除该群组下所有的群组
        /// </summary>
        /// <param name="ruleId">存储规则Id</param>
        /// <returns></returns>
        int RemoveByRuleId(int ruleId);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="ruleConditionGroupDataEntity">待更新实体对象</param>
        /// <returns></returns>
        int Update(DmsRuleConditionGroupDataEntity ruleConditionGroupDataEntity);
    }
}
