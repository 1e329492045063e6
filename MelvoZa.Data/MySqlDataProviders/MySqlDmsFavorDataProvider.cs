/*
 * Queries and maintains favor records with NHibernate. The constructor resolves property names
 * once through P and stores them in readonly string fields, which Select and IsExists then use to
 * build Restrictions. Both methods treat -1, null or blank arguments as "no filter" and combine
 * the remaining conditions with AND. Select fetches the matching rows and sorts them in memory.
 * IsExists asks the inherited SelectExecuteScalar for a value and reads it as a number. Delete and
 * UpdateByPrimaryKeys are thin guards in front of the inherited DeleteByHQL and
 * UpdateByPrimaryKeys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 榜样收藏数据库访问类
    /// </summary>

    public class MySqlDmsFavorDataProvider : AccessBase<DmsFavorDataEntity>, IDmsFavorDataProvider
    {


        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">数据库访问对象</param>
        public MySqlDmsFavorDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
            // These names must be set before any query runs, since every criterion below refers to
            // the fields rather than to the properties directly.
            _fv_id = P(f => f.FvId);
            _fs_id = P(f => f.FsId);
            _fv_data = P(f => f.FvData);
            _fv_name = P(f => f.FvName);
            _fv_type = P(f => f.FvType);
            _user_id = P(f => f.UserId);
        }

        #region Delete

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="whereCriterion">不为空的条件</param>
        /// <param name="parameters">参数</param>
        public void Delete(ICriterion whereCriterion, IDictionary parameters)
        {
            // Returns without deleting when the criterion is null, when its text has no ':'
            // named-parameter marker, or when parameters is null or empty. Only parameterized
            // conditions reach DeleteByHQL, which receives the criterion's ToString text.
            if (whereCriterion == null)
                return;
            string whereCriterionStr = whereCriterion.ToString();
            if (!whereCriterionStr.Contains(":") || parameters == null || parameters.Count <= 0)
                return;
            DeleteByHQL(whereCriterionStr, parameters);
        }

        #endregion

        #region UpdateByPrimaryKeys

        /// <param name="entity">实体对象</param>
        /// <param name="FvId">榜样Id</param>
        public void UpdateByPrimaryKeys(DmsFavorDataEntity entity, int FvId)
        {
            // Writes FvId into the caller's entity before the inherited update, so the entity
            // object is changed as a side effect.
            entity.FvId = FvId;
            UpdateByPrimaryKeys(entity);
        }

        #endregion

        #region Select

        /// <summary>
        /// 查询操作
        /// </summary>
        public List<DmsFavorDataEntity> Select(int fvid = -1, int[] fsId = null, int fvType = -1, int userId = -1, string fvData = "", List<int> fvDatas = null, DmsFavorDataEnums? orders = null, bool orderDes = true)
        {
            // crit stays null until a filter applies, and each later filter is ANDed onto it. For
            // example, fsId {4,7} with userId 2 gives In(fs_id,[4,7]) And Eq(user_id,2).
            ICriterion crit = null;
            if (fvid >= 0)
            {
                var r = Restrictions.Eq(_fv_id, fvid);
                crit = crit == null ? r : Restrictions.And(crit, r);
            }
            if (fsId != null)
            {
                // A single element uses Eq and several use In. An empty array adds no condition.
                if (fsId.Length == 1)
                {
                    var r = Restrictions.Eq(_fs_id, fsId[0]);
                    crit = crit == null ? r : Restrictions.And(crit, r);
                }
                else if (fsId.Length > 1)
                {
                    var r = Restrictions.In(_fs_id, fsId);
                    crit = crit == null ? r : Restrictions.And(crit, r);
                }
            }
            if (fvType >= 0)
            {
                var r = Restrictions.Eq(_fv_type, fvType);
                crit = crit == null ? r : Restrictions.And(crit, r);
            }
            if (userId >= 0)
            {
                var r = Restrictions.Eq(_user_id, userId);
                crit = crit == null ? r : Restrictions.And(crit, r);
            }
            if (!string.IsNullOrWhiteSpace(fvData))
            {
                var r = Restrictions.Eq(_fv_data, fvData);
                crit = crit == null ? r : Restrictions.And(crit, r);
            }
            if (fvDatas != null && fvDatas.Count > 0)
            {
                // The fv_data property is compared as a string, so the integers are converted
                // first. For example, [12,30] becomes "12" and "30".
                var fvDataStrings = fvDatas.Select(x => x.ToString()).ToList();
                AbstractCriterion r = Restrictions.In(_fv_data, fvDataStrings);

                crit = crit == null ? r : Restrictions.And(crit, r);
            }
            List<DmsFavorDataEntity> lstRet = null;
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Future defers the query until the result is enumerated. The ordering below is
                // then applied in memory by LINQ to Objects, not in SQL.
                var sql = crit != null
                    ? session.QueryOver<DmsFavorDataEntity>().Where(crit).Future()
                    : session.QueryOver<DmsFavorDataEntity>().Future();
                var t = sql.Count();
                IOrderedEnumerable<DmsFavorDataEntity> ret = null;
                if (orders != null)
                {
                    if (orderDes)
                    {
                        switch (orders.Value)
                        {
                            case DmsFavorDataEnums.FsId:
                                ret = sql.OrderByDescending(x => x.FsId);
                                break;
                            case DmsFavorDataEnums.FvType:
                                ret = sql.OrderByDescending(x => x.FvType);
                                break;
                            case DmsFavorDataEnums.FvName:
                                ret = sql.OrderByDescending(x => x.FvName);
                                break;
                        }
                    }
                    else
                    {
                        switch (orders.Value)
                        {
                            case DmsFavorDataEnums.FsId:
                                ret = sql.OrderBy(x => x.FsId);
                                break;
                            case DmsFavorDataEnums.FvType:
                                ret = sql.OrderBy(x => x.FvType);
                                break;
                            case DmsFavorDataEnums.FvName:
                                ret = sql.OrderBy(x => x.FvName);
                                break;
                        }

                    }
                }
                // Applies when orders is null or holds a value none of the switches handle. The
                // default is FvId descending, and orderDes is ignored in that case.
                if (ret == null)
                {
                    ret = sql.OrderByDescending(x => x.FvId);
                }
                // Enumerating inside the using block makes the query run and finish while the
                // session is still open.
                lstRet = ret.ToList();
            }
            return lstRet;
        }
        #endregion

        #region IsExists

        /// <summary>
        /// 判断信息是否存在
        /// </summary>
        /// <param name="fvid">榜样Id</param>
        /// <param name="fsId">收藏人</param>
        /// <param name="fvType">收藏类别</param>
        /// <param name="userId">收藏人</param>
        /// <param name="fvData">收藏数据</param>
        /// <param name="fvName">收藏名称</param>
        /// <returns>查询结果是否存在</returns>
        public bool IsExists(int fvid = -1, int fsId = -1, int fvType = -1, int userId = -1, int fvData = -1, string fvName = "")
        {
            // The same skip rules as in Select apply. Here fsId is a single value, and fvData is
            // an int converted to a string to match the string property.
            var lst = new List<ICriterion>();
            if (fvid >= 0)
            {
                lst.Add(Restrictions.Eq(_fv_id, fvid));
            }
            if (fsId >= 0)
            {
                lst.Add(Restrictions.Eq(_fs_id, fsId));
            }
            if (fvType >= 0)
            {
                lst.Add(Restrictions.Eq(_fv_type, fvType));
            }
            if (userId >= 0)
            {
                lst.Add(Restrictions.Eq(_user_id, userId));
            }
            if (fvData >= 0)
            {
                lst.Add(Restrictions.Eq(_fv_data, fvData.ToString()));
            }
            if (!string.IsNullOrWhiteSpace(fvName))
            {
                lst.Add(Restrictions.Eq(_fv_name, fvName));
            }
            var ret = SelectExecuteScalar(p => p.FvId, new NHibernateQueryParameter() { QueryExpresses = lst });

            if (ret == null)
                return false;
            int _num = 0;
            // A null result means false. A value that does not parse leaves _num at 0 and also
            // gives false; only a positive number gives true.
            int.TryParse(ret.ToString(), out _num);
            if (_num > 0)
                return true;
            return false;
        }
        #endregion

        #region 成员
        /// <summary>
        /// Each field holds the mapped property name produced by P in the constructor, not a column
        /// value.
        /// </summary>
        private readonly string _fv_id;
        /// <summary>
        /// 收藏人
        /// </summary>
        private readonly string _fs_id;
        /// <summary>
        /// 收藏数据
        /// </summary>
        private readonly string _fv_data;
        /// <summary>
        /// 收藏名称
        /// </summary>
        private readonly string _fv_name;
        /// <summary>
        /// 收藏类别
        /// </summary>
        private readonly string _fv_type;
        /// <summary>
        /// 收藏人
        /// </summary>
        private readonly string _user_id;

        #endregion
    }
}
