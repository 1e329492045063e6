using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FDFS
{
    /// <summary>
    /// Storage rules, each in a category; groups and conditions are handled by their own managers.
    /// </summary>
    public interface IEDoc2RuleManager
    {
        /// <summary>
        /// 创建规则
        /// </summary>
        /// <param name="ruleDataEntity">规则实体</param>
        /// <returns></returns>
        int Create(DmsRuleDataEntity ruleDataEntity);

        /// <summary>
        /// 获取规则信息
        /// </summary>
        /// <param name="ruleId">规则ID</param>
        /// <param name="ruleDataEntity">数据实体</param>
        /// <returns></returns>
        int GetById(int ruleId, out DmsRuleDataEntity ruleDataEntity);

        /// <summary>
        /// 更新规则
        /// </summary>
        /// <param name="ruleDataEntity">规则实体</param>
        /// <returns></returns>
        int Update(DmsRuleDataEntity ruleDataEntity);

        /// <summary>
        /// 删除规则
        /// </summary>
        /// <param name="ruleId">规则Id</param>
        /// <returns></returns>
        int Remove(int ruleId);

        /// <summary>
        /// 获取全部规则
        /// </summary>
        /// <param name="ruleList">规则实体</param>
        /// <returns></returns>
        int GetAll(out List<DmsRuleDataEntity> ruleList);

        /// <summary>
        /// 根据分类Id获取所有规则
        /// </summary>
        /// <param name="ruleCatalogId">分类Id</param>
        /// <param name="ruleList">规则实体</param>
        /// <returns></returns>
        int GetByCatalogId(int ruleCatalogId, out List<DmsRuleDataEntity> ruleList);
    }
}
