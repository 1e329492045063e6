/*
 * Data access for DmsStorageAreaDataEntity rows through AccessBase. Insert, delete and key lookup
 * forward to the base class. Update writes the area id onto the entity before calling the base
 * update, and a null entity is ignored. SelectByInstanceId filters on one column and returns a
 * List.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 存储区域:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>

    public class MySqlDmsStorageAreaDataProvider : AccessBase<DmsStorageAreaDataEntity>, IDmsStorageAreaDataProvider
    {
        #region 构造$方法
        protected DataProviderFactory _dataProviderFactory;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsStorageAreaDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 公开方法
        /// <summary>
        ///     插入
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsStorageAreaDataEntity entity)
        {
            base.Insert(entity);
        }
        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="areaId">id</param>
        public void DeleteByPrimaryKeys(int areaId)
        {
            base.DeleteByPrimaryKeys(areaId);
        }
        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void UpdateByPrimaryKeys(DmsStorageAreaDataEntity entity, int areaId)
        {
            // A null entity is ignored silently, so no update runs and no error is raised.
            if (entity == null)
            {
                return;
            }
            entity.AreaId = areaId;
            // The id argument overwrites the entity's own AreaId, so the row updated is the one
            // named by areaId, whatever the entity held.
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="areaId">id</param>
        /// <returns>返回实体</returns>
        public DmsStorageAreaDataEntity SelectByPrimaryKeys(int areaId)
        {
            DmsStorageAreaDataEntity entity = base.SelectByPrimaryKeys(areaId);
            return entity;
        }

        /// <summary>
        ///     根据实例ID查询
        /// </summary>
        /// <param name="instanceId">instanceId</param>
        /// <returns>返回实体</returns>
        public List<DmsStorageAreaDataEntity> SelectByInstanceId(int instanceId)
        {
            // One equality criterion on InstanceId, with the column name resolved by P from the
            // lambda.
            var nhibernateQueryParameter = new NHibernateQueryParameter
            {
                QueryExpresses = new List<NHibernate.Criterion.ICriterion>()
                {
                    NHibernate.Criterion.Restrictions.Eq(P<DmsStorageAreaDataEntity>(p => p.InstanceId), instanceId),
                }
            };
            var list = new List<DmsStorageAreaDataEntity>();
            // The base result is copied into a new List, so an empty match gives an empty list,
            // not null.
            list.AddRange(Select(nhibernateQueryParameter));
            return list;
        }

        #endregion
    }
}
