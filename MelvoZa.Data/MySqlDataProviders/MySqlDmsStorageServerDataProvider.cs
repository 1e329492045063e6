/*
 * Data access for DmsStorageServerDataEntity rows. Insert, delete and key lookup forward to
 * AccessBase, and update assigns the server id first. Select bypasses the AccessBase query
 * helpers: it opens its own NHibernate session and builds a Criteria query from caller-supplied
 * restrictions and orders. The InstanceId column name is resolved at construction and exposed
 * through Field_InstanceId.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 存储服务器:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>

    public class MySqlDmsStorageServerDataProvider : AccessBase<DmsStorageServerDataEntity>, IDmsStorageServerDataProvider
    {
        #region 构造$方法
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Set by the constructor to the name P resolves for InstanceId; the setter is public, so
        /// callers can overwrite it.
        /// </summary>
        public String Field_InstanceId
        {
            get;
            set;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsStorageServerDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;


            // Resolved once here so that callers can build InstanceId restrictions without
            // repeating the lambda.
            Field_InstanceId = P(p => p.InstanceId);

        }
        #endregion

        #region 公开方法
        /// <summary>
        ///     插入
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsStorageServerDataEntity entity)
        {
            base.Insert(entity);
        }
        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="serverId">id</param>
        public void DeleteByPrimaryKeys(int serverId)
        {
            base.DeleteByPrimaryKeys(serverId);
        }
        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void UpdateByPrimaryKeys(DmsStorageServerDataEntity entity, int serverId)
        {
            // A null entity is ignored, so no update runs; otherwise the serverId argument decides
            // which row is updated.
            if (entity == null)
            {
                return;
            }
            entity.ServerId = serverId;
            UpdateByPrimaryKeys(entity);
        }

        public List<DmsStorageServerDataEntity> Select(List<AbstractCriterion> whereExpresses, List<Order> orderList)
        {
            var dataAccessor = new DataAccessor();
            // The using declaration disposes the session when the method returns, after the list
            // has been filled.
            using var session = dataAccessor.OpenSession();
            var queryOver = session.CreateCriteria(typeof(DmsStorageServerDataEntity));
            // Null and empty lists are both treated as no filter. Each restriction added to an
            // ICriteria must also hold, so the restrictions combine as AND.
            if (whereExpresses != null && whereExpresses.Count > 0)
            {
                foreach (AbstractCriterion queryExpress in whereExpresses)
                {
                    queryOver.Add(queryExpress);
                }
            }
            // Orders apply in list order, so the first one is the primary sort key; null or empty
            // leaves the order to the database.
            if (orderList != null && orderList.Count > 0)
            {
                foreach (Order queryOrder in orderList)
                {
                    queryOver.AddOrder(queryOrder);
                }
            }
            var list = new List<DmsStorageServerDataEntity>();
            // Results are copied into a new List before the session closes, so the caller gets no
            // lazy query tied to a disposed session.
            list.AddRange(queryOver.List<DmsStorageServerDataEntity>());
            return list;
        }


        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="serverId">id</param>
        /// <returns>返回实体</returns>
        public DmsStorageServerDataEntity SelectByPrimaryKeys(int serverId)
        {
            DmsStorageServerDataEntity entity = base.SelectByPrimaryKeys(serverId);
            return entity;
        }

        #endregion
    }
}
