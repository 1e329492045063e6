/*
 * Stores recent operation records per file, user, operation type and statistics type. The
 * constructor resolves the column names once, and they are used both to build criteria lists and
 * to assemble HQL text. The delete looks up a single record by all four values and removes it if
 * it is found. The two list queries filter by operation type and statistics type and return the
 * newest records first. One of them also keeps only records after a given date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// MySql数据访问
    /// </summary>
    public class MySqlRptFileRecentOptDataProvider : AccessBase<RptFileRecentOptDataEntity>, IRptFileRecentOptDataProvider
    {
        #region ... Fields ...
        /// <summary>
        /// 文件ID列名
        /// </summary>
        private string _fileIdColumnName;

        /// <summary>
        /// 操作类型列名
        /// </summary>
        private string _optTypeColumnName;

        /// <summary>
        /// 用户ID列名
        /// </summary>
        private string _userIdColumnName;

        /// <summary>
        /// 统计方式列名
        /// </summary>
        private string _statisticsColumnName;

        /// <summary>
        /// 操作时间列名
        /// </summary>
        private string _optDateColumnName;
        #endregion

        #region ... Constructors ...

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="dataProviderFactory">数据访问工厂</param>
        public MySqlRptFileRecentOptDataProvider(DataProviderFactory dataProviderFactory)
        {
            // The names resolved here feed the criteria lists. They also supply both the HQL text
            // and the parameter keys in SelectRecentOpt.
            this._fileIdColumnName = this.P(e => e.FileId);
            this._optTypeColumnName = this.P(e => e.OptType);
            this._userIdColumnName = this.P(e => e.UserId);
            this._statisticsColumnName = this.P(e => e.StatisticsType);
            this._optDateColumnName = this.P(e => e.OptDate);
        }
        #endregion

        #region ... Methods ...

        /// <summary>
        /// 删除文件最近操作记录
        /// </summary>
        /// <param name="fileId"> 文件标识 </param>
        /// <param name="optType"> 操作类型 </param>
        /// <param name="rankType"> 统计类型 </param>
        /// <param name="operatorId"> 操作人标识 </param>
        public void DeleteFileOperation(int fileId, int optType, int rankType, int operatorId)
        {
            // The four equalities are passed as a list to the SelectOne overload that takes
            // criteria, so the record must match on file, operation type, statistics type and
            // user.
            IList<ICriterion> criterions = new List<ICriterion>
            {
                Restrictions.Eq(this._fileIdColumnName, fileId),
                Restrictions.Eq(this._optTypeColumnName, optType),
                Restrictions.Eq(this._statisticsColumnName, rankType),
                Restrictions.Eq(this._userIdColumnName, operatorId),
            };
            RptFileRecentOptDataEntity optLog = this.SelectOne(criterions);
            // A missing record is not treated as an error: nothing happens, so calling the delete
            // again for the same key has no further effect.
            if (optLog != null)
            {
                // The entity loaded above is deleted through Delete instead of through an HQL
                // statement.
                this.Delete(optLog);
            }
        }

        /// <summary>
        /// 获取统计列表
        /// </summary>
        /// <param name="optType">操作类型</param>
        /// <param name="rankType">统计类型</param>
        /// <returns>统计列表</returns>
        public List<RptFileRecentOptDataEntity> SelectStatisticsOperations(int optType, int rankType)
        {
            // Only operation type and statistics type are filtered, so every file and user is
            // included.
            IList<ICriterion> criterions = new List<ICriterion>
            {
                Restrictions.Eq(this._optTypeColumnName, optType),
                Restrictions.Eq(this._statisticsColumnName, rankType)
            };

            NHibernateQueryParameter queryParameter =new NHibernateQueryParameter
            {
                QueryExpresses = criterions,
            };
            // Order with false as its second argument sorts descending, so the latest OptDate
            // comes first.
            queryParameter.QueryOrders = new List<Order> { new Order(this._optDateColumnName, false) };
            // ToList turns the result into a concrete List to match the declared return type.
            return this.Select(queryParameter).ToList();
        }

        /// <summary>
        /// 查询统计时间之后的操作记录
        /// </summary>
        /// <param name="rankType">统计类型</param>
        /// <param name="optType">操作类型</param>
        /// <param name="optDate">统计日期</param>
        /// <returns>文件近期操作记录列表</returns>
        public List<RptFileRecentOptDataEntity> SelectRecentOpt(int rankType, int optType, DateTime optDate)
        {
            // 获取数据表的 hql
            string hql = string.Format("FROM {0} WHERE {1}=:{1} AND {2}=:{2} AND {3}>:{3} ORDER BY {4} desc", 
                TableName, this._optTypeColumnName, this._statisticsColumnName,
                this._optDateColumnName, this._optDateColumnName);

            // The formatted HQL uses TableName in FROM and the date name twice. With names
            // OptType, StatisticsType and OptDate, it reads FROM T WHERE OptType=:OptType AND
            // StatisticsType=:StatisticsType AND OptDate>:OptDate ORDER BY OptDate desc. The date
            // test is strict, so a record stamped exactly at optDate is left out.
            IDictionary parameters = new Dictionary<string, object>();
            parameters.Add(this._optTypeColumnName, optType);
            parameters.Add(this._statisticsColumnName, rankType);
            // The date column appears twice in the HQL but has only one placeholder, so it is
            // bound once under the same name.
            parameters.Add(this._optDateColumnName, optDate);
            // Newest records come first because of the ORDER BY clause, which matches the order
            // used by SelectStatisticsOperations.
            List<RptFileRecentOptDataEntity> optLogs = this.SelectByHQL(hql, parameters).ToList();
            return optLogs;
        }
        #endregion
    }
}
