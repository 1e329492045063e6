/*
 * Exposes CRUD and criteria queries for storage-directory rows, mostly by passing through to the
 * NHibernate base class. The constructor resolves five mapped column names into public properties,
 * which callers can use as property names when they build the criterion lists given to Select.
 * Select opens its own session, applies the filters and orders, and copies the results out before
 * the session closes.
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
    /// 存储目录:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>

    public class MySqlDmsStorageDirectoryDataProvider : AccessBase<DmsStorageDirectoryDataEntity>, IDmsStorageDirectoryDataProvider
    {
        #region 构造$方法
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// Has a public setter, so any caller can replace the mapped name that the constructor
        /// resolved; criteria built from it afterwards use the new value.
        /// </summary>
        public String Field_AreaId
        {
            get;
            set;
        }
        public String Field_DirUsedSize
        {
            get;
            set;
        }
        public String Field_DirMaxSize
        {
            get;
            set;
        }
        public String Field_ServerId
        {
            get;
            set;
        }
        public String Field_DirStorageType
        {
            get;
            set;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsStorageDirectoryDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;


            // Column names are resolved once here and exposed for callers building criteria
            // against this entity.
            Field_AreaId = P(p => p.AreaId);
            Field_DirUsedSize = P(p => p.DirUsedSize);
            Field_DirMaxSize = P(p => p.DirMaxSize);
            Field_ServerId = P(p => p.ServerId);
            Field_DirStorageType = P(p => p.DirStorageType);

        }
        #endregion

        #region 公开方法
        /// <summary>
        ///     插入
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsStorageDirectoryDataEntity entity)
        {
            // Any value returned by base.Insert is discarded here.
            base.Insert(entity);
        }
        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="dirId">id</param>
        public void DeleteByPrimaryKeys(int dirId)
        {
            base.DeleteByPrimaryKeys(dirId);
        }
        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void UpdateByPrimaryKeys(DmsStorageDirectoryDataEntity entity, int dirId)
        {
            // A null entity is ignored silently.
            if (entity == null)
            {
                return;
            }
            // The key argument overrides any DirId already set on the entity.
            entity.DirId = dirId;
            // The class declares only the two-argument overload, so this single-argument call goes
            // to the inherited base method.
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="dirId">id</param>
        /// <returns>返回实体</returns>
        public DmsStorageDirectoryDataEntity SelectByPrimaryKeys(int dirId)
        {
            DmsStorageDirectoryDataEntity entity = base.SelectByPrimaryKeys(dirId);
            return entity;
        }

        /// <summary>
        /// Each criterion is added to the same ICriteria, so all of them must hold. For example,
        /// Eq(Field_AreaId, 3) and Gt(Field_DirUsedSize, 0) give AreaId = 3 AND DirUsedSize &gt; 0.
        /// </summary>
        public List<DmsStorageDirectoryDataEntity> Select(List<AbstractCriterion> whereExpresses, List<Order> orderList)
        {
            var dataAccessor = new DataAccessor();
            // The using declaration disposes the session when the method returns, which is after
            // the results are copied.
            using var session = dataAccessor.OpenSession();
            var queryOver = session.CreateCriteria(typeof(DmsStorageDirectoryDataEntity));
            // Null or empty filters return every directory row; null or empty orders leave
            // database order.
            if (whereExpresses != null && whereExpresses.Count > 0)
            {
                foreach (AbstractCriterion queryExpress in whereExpresses)
                {
                    queryOver.Add(queryExpress);
                }
            }
            if (orderList != null && orderList.Count > 0)
            {
                foreach (Order queryOrder in orderList)
                {
                    // Orders apply in list order, so the first entry is the primary sort key and
                    // later entries break ties.
                    queryOver.AddOrder(queryOrder);
                }
            }
            var list = new List<DmsStorageDirectoryDataEntity>();
            // List runs the query while the session is still open, and AddRange copies the rows
            // into a caller-owned list.
            list.AddRange(queryOver.List<DmsStorageDirectoryDataEntity>());
            return list;


        }

        #endregion
    }
}
