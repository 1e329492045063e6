/*
 * Data access for DmsStickDataEntity, the per-user pin records. Insert copies any key returned by
 * the base insert back onto the entity. SelectAll can reverse the order by StickId in memory.
 * SelectByStickObject opens its own NHibernate session to find one operator's records for a set of
 * objects. The StickId column name is resolved once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;
using System.Linq;

using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    ///     置顶:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsStickDataProvider : AccessBase<DmsStickDataEntity>, IDmsStickDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Holds the property name that P resolves for StickId, cached at construction; no method
        /// in this class reads it afterwards.
        /// </summary>
        protected string _colIndexStickId;



        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsStickDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            _colIndexStickId = P(p => p.StickId);
        }

        #region 公开方法

        /// <summary>
        ///     添加
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsStickDataEntity entity)
        {
            // The base insert returns the generated key, or null when it yields none.
            object autoKey = base.Insert(entity);

            if (autoKey != null)
            {
                // Convert.ToInt32 throws on a key that is not numeric or does not fit in an int;
                // otherwise the caller's entity now carries its new StickId.
                entity.StickId = Convert.ToInt32(autoKey);
            }

        }

        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="StickId">id</param>
        public void DeleteByPrimaryKeys(int StickId)
        {
            base.DeleteByPrimaryKeys(StickId);
        }


        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="isSortDesc">是否倒序</param>
        /// <returns>返回结果集</returns>
        public List<DmsStickDataEntity> SelectAll(bool isSortDesc)
        {
            // isSortDesc returns the rows in descending StickId order; otherwise the default order is kept.
            List<DmsStickDataEntity> list = SelectAll().ToList();
            // The sort runs in memory after all rows are loaded, and OrderByDescending is stable,
            // so rows with equal StickId keep their order from SelectAll.
            return
                 isSortDesc ? list.OrderByDescending(p => p.StickId).ToList() : list;
        }


        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="stickObjects">置顶对象列表</param>
        /// <param name="operatorId">操作人编号</param>
        /// <returns>返回结果集</returns>
        public List<DmsStickDataEntity> SelectByStickObject(List<string> stickObjects, int operatorId)
        {
            var dataAccessor = new DataAccessor();
            // The session is opened here and disposed at the end of the using block, so the
            // results must be fully listed before the block exits.
            using (ISession session = dataAccessor.OpenSession())
            {
                ICriterion userIdCriterion =
                    Restrictions.Eq(GetProjection<DmsStickDataEntity>(stick => stick.StickUserid), operatorId);

                ICriterion docIdCriterion =
                    Restrictions.In(GetProjection<DmsStickDataEntity>(stick => stick.StickObject), stickObjects);

                // Both conditions are ANDed: a row must belong to operatorId and have its
                // StickObject among stickObjects; for example, operator 4 with ["a","b"] returns
                // only operator 4's records for a or b.
                userIdCriterion = Restrictions.And(userIdCriterion, docIdCriterion);

                ICriteria criteria = session.CreateCriteria<DmsStickDataEntity>();
                criteria.Add(userIdCriterion);

                // The list is built while the session is still open and copied into a List<T> for
                // the caller.
                return criteria.List<DmsStickDataEntity>().ToList();

            }
        }

        #endregion
    }
}
