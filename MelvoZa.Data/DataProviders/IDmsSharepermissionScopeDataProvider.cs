/*
 * Defines storage of share permission scopes keyed by int id, with a where-clause query and a
 * criteria-based existence check.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSharepermissionScopeDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsSharepermissionScopeDataEntity entity);
        /// <summary>
        /// 根据主键（id）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int id);
        /// <summary>
        /// 根据主键（id）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsSharepermissionScopeDataEntity entity, int id);
        /// <summary>
        /// 根据主键（id）读取一条记录
        /// </summary>
        DmsSharepermissionScopeDataEntity SelectByPrimaryKeys(int id);

        /// <summary>
        /// Takes a where clause and a non-generic IDictionary named criterion, with no sort order
        /// argument.
        /// </summary>
        List<DmsSharepermissionScopeDataEntity> SelectCustom(string whereCause, IDictionary criterion);

        /// <summary>
        /// Existence check built from NHibernate ICriterion expressions.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);
    }
}
