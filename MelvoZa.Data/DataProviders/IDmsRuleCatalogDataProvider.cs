/*
 * Defines insert, delete, criteria-based single read and full read for rule catalogs keyed by int
 * catalogId.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsRuleCatalogDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsRuleCatalogDataEntity entity);
        /// <summary>
        /// 根据主键（catalogId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int catalogId);

        /// <summary>
        /// Reads one catalog that matches a list of NHibernate ICriterion expressions.
        /// </summary>
        DmsRuleCatalogDataEntity SelectSingle(List<ICriterion> whereExpresses);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsRuleCatalogDataEntity> SelectAll(bool isSortDesc);
    }
}
