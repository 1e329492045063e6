/*
 * Defines insert, update by int taskId, full read, criteria query and a parameterized delete for
 * tasks.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsTaskDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsTaskDataEntity entity);
        /// <summary>
        /// Deletes by a where clause whose values come from the parameters IDictionary, not by key.
        /// </summary>
        void DeleteByKeys(string whereCause, IDictionary parameters);
        /// <summary>
        /// 根据主键（taskId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsTaskDataEntity entity, int taskId);
        /// <summary>
        /// 读取表中所有数据
        /// </summary>
        List<DmsTaskDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Criteria query sorted by sortOrder, with isDesc setting the direction.
        /// </summary>
        List<DmsTaskDataEntity> Select(IList<ICriterion> expresses, string sortOrder, bool isDesc);
    }
}
