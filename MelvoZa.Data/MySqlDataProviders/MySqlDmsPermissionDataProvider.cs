/*
 * Manages dms_permission rows through the NHibernate-based AccessBase class, using HQL strings and
 * criteria instead of raw SQL. The constructor caches four strings obtained from P with entity
 * property lambdas. Each string serves both as the property name in HQL text and as the
 * named-parameter key, so each dictionary key matches its placeholder.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Package.DataAccess;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 提供[DmsPermissionDataEntity]的数据层操作 [dms_permission]
    /// </summary>
    public class MySqlDmsPermissionDataProvider : AccessBase<DmsPermissionDataEntity>, IDmsPermissionDataProvider
    {
        private readonly string _columnInstanceId;
        private readonly string _columnPermIndex;
        private readonly string _columnPermLevel;
        private readonly string _columnPermSortOrder;
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsPermissionDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            _columnInstanceId = P<DmsPermissionDataEntity>(p => p.InstanceId);
            _columnPermIndex = P<DmsPermissionDataEntity>(p => p.PermIndex);
            _columnPermLevel = P<DmsPermissionDataEntity>(p => p.PermLevel);
            _columnPermSortOrder = P<DmsPermissionDataEntity>(p => p.PermSortOrder);
        }

        public void Insert(DmsPermissionDataEntity entity)
        {
            // A null entity is skipped without any error instead of reaching base.Insert.
            if (entity == null) return;

            base.Insert(entity);
        }

        public void ResetPermissionTypes(int instanceId)
        {
            // Deletes every permission row of the given instance through a WHERE fragment whose
            // property name, placeholder and dictionary key are the same cached string.
            string hqlWhere = $" {_columnInstanceId}=:{_columnInstanceId}";
            IDictionary parameters = new Dictionary<string, object>();
            parameters.Add(_columnInstanceId, instanceId);

            DeleteByHQL(hqlWhere, parameters);
        }

        public void Update(int instanceId, int index, int sordOrder, int level)
        {
            // Only rows that match both the instance and the index get the new sort order and
            // level; each parameter is keyed by the same string that forms its placeholder.
            string hqlWhere = $"update {TableName} a SET a.{_columnPermSortOrder}=:{_columnPermSortOrder}, a.{_columnPermLevel}=:{_columnPermLevel} WHERE a.{_columnInstanceId}=:{_columnInstanceId} AND a.{_columnPermIndex}=:{_columnPermIndex}";
            IDictionary parameters = new Dictionary<string, object>();
            parameters.Add(_columnInstanceId, instanceId);
            parameters.Add(_columnPermIndex, index);
            parameters.Add(_columnPermSortOrder, sordOrder);
            parameters.Add(_columnPermLevel, level);

            UpdateBYHQL(hqlWhere, parameters);
        }

        public List<DmsPermissionDataEntity> SelectByInstanceId(int instanceId)
        {
            NHibernateQueryParameter queryParameter = new NHibernateQueryParameter();
            queryParameter.QueryExpresses = new List<ICriterion>
            {
                NHibernate.Criterion.Restrictions.Eq(P<DmsPermissionDataEntity>(p => p.InstanceId), instanceId)
            };

            // Rows are ordered after Select returns, by PermLevel and then PermSortOrder; (level,
            // sort) pairs (2,1), (1,3), (1,1) come back as (1,1), (1,3), (2,1).
            return Select(queryParameter).OrderBy(x => x.PermLevel).ThenBy(x => x.PermSortOrder).ToList();
        }
       
        public void Delete(string hqlWhere, IDictionary parameters)
        {
            // Passes a caller-built HQL condition and its parameters unchanged to DeleteByHQL.
            DeleteByHQL(hqlWhere, parameters);
        }
    }
}
