/*
 * Reads and writes share-document rows through AccessBase, adding two queries that return distinct
 * share ids for a list of values. Both build HQL whose named parameters carry the same names as
 * the properties P resolves. Their values are passed in a dictionary keyed by those names, and the
 * single-column results are converted to int.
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
    /// 共享文档(数据访问层_MySql数据库_接口实现)
    /// </summary>
    public class MySqlDmsShareDocDataProvider : AccessBase<DmsShareDocDataEntity>, IDmsShareDocDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsShareDocDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsShareDocDataEntity entity)
        {
            base.Insert(entity);
        }

        public List<DmsShareDocDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            var hql = "FROM " + TableName + " WHERE " + whereCause;
            if (!string.IsNullOrEmpty(sortOrder))
            {
                hql += " ORDER BY " + sortOrder;
            }
            return SelectByHQL(hql, criterion).ToList();
        }

        /// <summary>
        /// Returns true when SelectOne finds a row for the given criteria.
        /// </summary>
        public bool IsExists(IList<ICriterion> expresses)
        {
            return SelectOne(expresses) != null;
        }

        /// <summary>
        /// Example: entryIds [3, 8] and entryType 1 produce "select distinct &lt;ShareId&gt; from
        /// &lt;table&gt; where &lt;EntryId&gt; in (:&lt;EntryId&gt;) and
        /// &lt;EntryType&gt;=:&lt;EntryType&gt;". The result holds each share id linked to entry 3
        /// or entry 8 of type 1 exactly once.
        /// </summary>
        public List<int> SelectByEntryIds(List<int> entryIds, int entryType)
        {
            string columnShareId = P(p => p.ShareId);
            string columnEntryId = P(p => p.EntryId);
            string columnEntryType = P(p => p.EntryType);
            string hql = "select distinct " + columnShareId + " from " + TableName
                         + " where " + columnEntryId + " in (:" + columnEntryId + ") and " + columnEntryType + "=:" + columnEntryType;
            IDictionary criterion = new Dictionary<string, object>();
            criterion.Add(columnEntryId, entryIds);
            criterion.Add(columnEntryType, entryType);
            return SelectOneListCustomByHQL(hql, criterion).Select(Convert.ToInt32).ToList();
        }

        /// <summary>
        /// Returns those of the given share ids that occur in the table, each once. For example,
        /// [1, 2, 9] with rows only for 1 and 9 gives 1 and 9, in the order the database returns
        /// them.
        /// </summary>
        public List<int> SelectShareIdByShareId(List<int> shareIds)
        {
            string columnShareId = P(p => p.ShareId);
            string hql = "select distinct " + columnShareId + " from " + TableName
                         + " where " + columnShareId + " in (:" + columnShareId + ")";
            IDictionary criterion = new Dictionary<string, object>();
            criterion.Add(columnShareId, shareIds);
            return SelectOneListCustomByHQL(hql, criterion).Select(Convert.ToInt32).ToList();
        }
    }
}
