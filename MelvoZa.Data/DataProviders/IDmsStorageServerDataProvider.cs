/*
 * Defines storage servers keyed by int serverId, with insert, delete, update with an explicit key,
 * key read and a criteria query.
 */
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsStorageServerDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        void Insert(DmsStorageServerDataEntity entity);
        /// <summary>
        /// 根据主键（serverId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int serverId);
        /// <summary>
        /// 根据主键（serverId）更新一条记录
        /// </summary>
        void UpdateByPrimaryKeys(DmsStorageServerDataEntity entity, int serverId);
        /// <summary>
        /// 根据主键（serverId）读取一条记录
        /// </summary>
        DmsStorageServerDataEntity SelectByPrimaryKeys(int serverId);

        /// <summary>
        /// Filters come as a list of NHibernate AbstractCriterion and sorting as a list of Order,
        /// both built with the criteria API.
        /// </summary>
        List<DmsStorageServerDataEntity> Select(List<AbstractCriterion> whereExpresses, List<Order> orderList);
    }
}
