using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Data access for rules. Each rule belongs to a rule catalog.
    /// </summary>
    public interface IDmsRuleDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsRuleDataEntity entity);
        /// <summary>
        /// 根据主键（ruleId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int ruleId);

        /// <summary>
        /// 根据主键（ruleId）读取一条记录
        /// </summary>
        DmsRuleDataEntity SelectByPrimaryKeys(int ruleId);

        /// <summary>
        /// 根据规则目录主键（ruleCatalogId）查找规则
        /// </summary>
        List<DmsRuleDataEntity> SelectByRuleCatalogId(int ruleCatalogId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsRuleDataEntity> SelectAll(bool isSortDesc);
    }
}
