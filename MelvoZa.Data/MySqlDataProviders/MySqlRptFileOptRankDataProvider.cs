/*
 * Manages ranking rows for file operations, keyed by rank date, rank type, operation type and file
 * id. The constructor caches the property names from the entity, and three paths reuse them. One
 * is an HQL delete on the full key. Another is a criteria list by rank type and operation type.
 * The last is an existence check on the same full key that the delete uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using System.Collections;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql数据访问
    /// </summary>
    public class MySqlRptFileOptRankDataProvider : AccessBase<RptFileOptRankDataEntity>, IRptFileOptRankDataProvider
    {
        #region 非公开、非只读fields
        /// <summary>
        /// 统计日期
        /// </summary>
        protected string _columnRankDate;
        /// <summary>
        /// 排行统计类型
        /// </summary>
        protected string _columnRptRankType;
        /// <summary>
        /// 操作类型
        /// </summary>
        protected string _columnRptOptType;
        /// <summary>
        /// 文件ID
        /// </summary>
        protected string _columnFileId;
        /// <summary>
        /// 数据访问工厂对象
        /// </summary>
        protected DataProviderFactory _dataProviderFactory = null;
        #endregion 非公开、非只读fields

        /// <summary>
        /// 构造一个MySqlRptFileOptRankData数据访问对象
        /// </summary>
        /// <param name="dataProviderFactory">数据访问对象工厂</param>
        public MySqlRptFileOptRankDataProvider(DataProviderFactory dataProviderFactory)
        {
            // These names serve two roles: they are criteria property names, and in
            // DeleteByPrimaryKeys they are also the HQL named-parameter names. Each one must
            // therefore be usable as a parameter identifier.
            this._columnRankDate = this.P(r => r.RankDate);
            this._columnRptRankType = this.P(r => r.RankType);
            this._columnRptOptType = this.P(r => r.OptType);
            this._columnFileId = this.P(r => r.FileId);
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 按主键删除
        /// </summary>
        /// <param name="rankDate">rankDate日期时间</param>
        /// <param name="rankType">rankType整数</param>
        /// <param name="optType">optType整数</param>
        /// <param name="fileId">fileId整数</param>
        public void DeleteByPrimaryKeys(DateTime rankDate, int rankType, int optType, int fileId)
        {
            // Each name appears twice, once as the property and once as its parameter. If P yields
            // RankDate, the first clause reads RankDate=:RankDate, and the clauses are joined with
            // AND.
            string hql = string.Format("{0}=:{0} AND {1}=:{1} AND {2}=:{2} AND {3}=:{3}",
                this._columnRankDate, this._columnRptRankType, this._columnRptOptType, this._columnFileId);

            // The dictionary keys equal the placeholder names in the condition above because both
            // come from the same fields. Changing one without the other would leave a parameter
            // unmatched.
            IDictionary parameters = new Dictionary<string, object>
            {
                { this._columnRankDate, rankDate },
                { this._columnRptRankType, rankType },
                { this._columnRptOptType, optType },
                { this._columnFileId, fileId }
            };

            // Only the WHERE condition is passed; building the rest of the delete statement is
            // left to DeleteByHQL.
            this.DeleteByHQL(hql, parameters);
        }

        /// <summary>
        /// 重载：按条件查询
        /// </summary>
        public IList<RptFileOptRankDataEntity> SelectByPrimaryKeys(int rankType, int optType)
        {
            // Only two of the four key parts are fixed, so the list spans every rank date and file
            // for this rank type and operation type.
            ICriterion criterion = Restrictions.Eq(this._columnRptRankType, rankType) &
             Restrictions.Eq(this._columnRptOptType, optType);

            return this.Select(criterion);
        }

        /// <summary>
        /// 判断指定日期统计数据是否已经存在
        /// </summary>
        /// <param name="rankDate">指定日期</param>
        /// <param name="rankType">排序类型</param>
        /// <param name="optType">操作类型</param>
        /// <param name="fileId">文件ID</param>
        /// <returns>已统计，返回true，否则返回false</returns>
        public bool IsExists(DateTime rankDate, int rankType, int optType, int fileId)
        {
            // This uses the same four-part equality as DeleteByPrimaryKeys, so a true result means
            // that delete targets an existing row.
            ICriterion criterion = Restrictions.Eq(this._columnRankDate, rankDate) &
                Restrictions.Eq(this._columnRptRankType, rankType) &
                Restrictions.Eq(this._columnRptOptType, optType) &
                Restrictions.Eq(this._columnFileId, fileId);
            // The whole entity is loaded only to test it against null.
            return this.SelectOne(criterion) != null;
        }
    }
}
