/*
 * Defines storage directories keyed by int dirId, with insert, delete, update, key read and a
 * criteria query.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsStorageDirectoryDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsStorageDirectoryDataEntity entity);
        /// <summary>
        /// 根据主键（dirId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int dirId);
        /// <summary>
        /// 根据主键（dirId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsStorageDirectoryDataEntity entity, int dirId);
        /// <summary>
        /// 根据主键（dirId）读取一条记录
        /// </summary>
        DmsStorageDirectoryDataEntity SelectByPrimaryKeys(int dirId);

        /// <summary>
        /// Query built from lists of NHibernate AbstractCriterion filters and Order entries, so
        /// callers compose both the where part and the sorting with the criteria API instead of
        /// strings.
        /// </summary>
        List<DmsStorageDirectoryDataEntity> Select(List<AbstractCriterion> whereExpresses, List<Order> orderList);
    }
}
