/*
 * Reads sampled online-count records through NHibernate sessions. One method returns every row.
 * The other builds an HQL aggregate query that groups samples by hour, by day or by the stored
 * timestamp and keeps the maximum online count per group. The grouped rows come back as ReturnSamp
 * objects and become new SampModel instances with only SampDateTime and OnlineCount set. On Oracle
 * the query text differs, because timestamps are formatted with an explicit pattern before being
 * cut into hour or day keys.
 */
using MelvoZa.Data._jc.DataProviders.Organization;
using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Dialect;
using NHibernate.Criterion;
using MelvoZa.Dto;
using NHibernate.Transform;
using System.Linq.Expressions;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    public class SampDataProvider : AccessBase<SampModel>, ISampDataProvider
    {
        public SampDataProvider()
        {
        }

        /// <summary>
        /// 查找所有采样数据
        /// </summary>
        /// <returns></returns>
        public IList<SampModel> Select()
        {
            // Opens a new session per call and materialises the list with ToList before the
            // session is disposed; null is returned only if List() yields null.
            using (var session = new DataAccessor().OpenSession())
            {
                SampModel user = null;
                var info = session.QueryOver(() => user).List();
                if (info != null)
                {
                    return info.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 按照查询条件查采样数据
        /// </summary>
        /// <param name="cxt"></param>
        /// <returns></returns>
        public IList<SampModel> Select(SelectContext cxt)
        {
            var dbType = (PriroRo2DbType)PriroRo2Utility.DatabaseType;
            // Template slots: {0} is the grouping expression, {1} the time-range filter and {2}
            // the sort direction. The same expression is selected, grouped and ordered by, so each
            // output row is one group.
            var sql = " SELECT str({0}) AS sampDateTime, max(A.OnlineCount) AS onlineCount from " + TableName + " AS A where {1} group by {0} order by {0} {2} ";
            var groupTime = "";
            var where = " A.SampDateTime between '" + cxt.BeginDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + cxt.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            if (dbType == PriroRo2DbType.Oracle)
            {
                //oracle数据库的sql语句比较繁琐
                sql = " SELECT str({0},'yyyy-MM-dd HH24:mi:ss') AS sampDateTime, max(A.OnlineCount) AS onlineCount from " + TableName + " AS A where {1} group by {0} order by {0} {2} ";
                where = " A.SampDateTime between to_date('" + cxt.BeginDateTime.ToString("yyyy-MM-dd HH:mm:ss")+ "','yyyy-MM-dd HH24:mi:ss') and to_date('" + cxt.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "','yyyy-MM-dd HH24:mi:ss') ";
            }
            this.P<SampModel>(x => x.SampDateTime);
            switch (cxt.Type)
            {
                case AggereateType.Hour:
                    // Takes the first 13 characters of the timestamp text (yyyy-MM-dd HH) and
                    // appends ':00:00', so every sample inside one hour shares one key. The Oracle
                    // branch first formats the value with an explicit pattern and then cuts it the
                    // same way.
                    groupTime = "concat(substr(A.SampDateTime,1,13),':00:00')";
                    if (dbType == PriroRo2DbType.Oracle)
                    {
                        sql = " SELECT {0} AS sampDateTime, max(A.OnlineCount) AS onlineCount from " + TableName + " AS A where {1} group by {0} order by  {0} {2} ";
                        groupTime = "CONCAT(substr(str(A.SampDateTime,'yyyy-MM-dd HH24:mi:ss'),1,13),':00:00')";
                    }
                    break;
                case AggereateType.Day:
                    // Same idea with the first 10 characters (yyyy-MM-dd) plus ' 00:00:00', giving
                    // one key per calendar day.
                    groupTime = "concat(substr(A.SampDateTime,1,10),' 00:00:00')";
                    if (dbType == PriroRo2DbType.Oracle)
                    {
                        sql = " SELECT {0} AS sampDateTime, max(A.OnlineCount) AS onlineCount from " + TableName + " AS A where {1} group by {0} order by  {0} {2} ";
                        groupTime = "CONCAT(substr(str(A.SampDateTime,'yyyy-MM-dd HH24:mi:ss'),1,10),' 00:00:00')";
                    }
                    break;
                case AggereateType.Minute:
                    // Groups on the stored timestamp itself, so only samples with identical
                    // timestamps are merged.
                    groupTime = "A.SampDateTime";
                    break;
            }
            sql = string.Format(sql, groupTime, where, cxt.Asc ? "Asc" : "Desc");
            using (var session = new DataAccessor().OpenSession())
            {
                var ret = new List<SampModel>();
                var smps = session.CreateQuery(sql).SetResultTransformer(Transformers.AliasToBean<ReturnSamp>()).List<ReturnSamp>();
                foreach (var item in smps)
                {
                    var samp = new SampModel();
                    // A value of four characters or fewer is treated as a bare year and padded
                    // with '-01-01' so that Convert.ToDateTime can parse it.
                    var str = item.sampDateTime.Length <= 4 ? item.sampDateTime + "-01-01" : item.sampDateTime;
                    samp.SampDateTime = Convert.ToDateTime(str);
                    samp.OnlineCount = item.onlineCount;
                    ret.Add(samp);
                }
                return ret;
            }
        }
    }

    /// <summary>
    /// Receives the HQL result through AliasToBean, which matches the aliases sampDateTime and
    /// onlineCount to these properties by name, so renaming either side breaks the mapping.
    /// </summary>
    [Serializable]
    public class ReturnSamp
    {
        public virtual int onlineCount { get; set; }
        public virtual string sampDateTime { get; set; }
    }
}
