/*
 * Provides keyed insert, delete, update, lookup and existence checks for instance-image rows on
 * AccessBase, keyed by instance id plus configuration name. The key property names cached in the
 * constructor serve as HQL property and parameter names in the delete, and as Restrictions names
 * in the lookup.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsInstanceImageDataProvider : AccessBase<DmsInstanceImageDataEntity>, IDmsInstanceImageDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        private readonly string columnCfgName;
        private readonly string columnInstanceId;

        public MySqlDmsInstanceImageDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            columnCfgName = P(p => p.CfgName);
            columnInstanceId = P(p => p.InstanceId);
        }

        public void Insert(DmsInstanceImageDataEntity entity)
        {
            if (entity != null)
                base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int instanceId, string cfgName)
        {
            var queryConditions = string.Format("{0}=:{0} and {1}=:{1}", this.columnInstanceId, this.columnCfgName);
            IDictionary parameters = new Dictionary<string, object>();
            parameters.Add(this.columnInstanceId, instanceId);
            parameters.Add(this.columnCfgName, cfgName);
            DeleteByHQL(queryConditions, parameters);
        }

        public void UpdateByPrimaryKeys(DmsInstanceImageDataEntity entity)
        {
            // Null entities are skipped; base. is required because an unqualified call would bind
            // to this same method.
            if (entity != null)
                base.UpdateByPrimaryKeys(entity);
        }

        public DmsInstanceImageDataEntity SelectByPrimaryKeys(int instanceId, string cfgName)
        {
            IList<ICriterion> criterions = new List<ICriterion>
            {
                Restrictions.Eq(columnInstanceId, instanceId),
                Restrictions.Eq(columnCfgName, cfgName)
            };
            return SelectOne(criterions);
        }

        public List<DmsInstanceImageDataEntity> SelectAll(bool isSortDesc)
        {
            if (isSortDesc)
                return SelectAll().OrderByDescending(x => x.InstanceId).ThenByDescending(x => x.CfgName).ToList();
            return SelectAll().ToList();
        }

        public bool IsExists(IList<ICriterion> expresses)
        {
            var result = SelectExecuteScalar(p => p.CfgName, new NHibernateQueryParameter { QueryExpresses = expresses });
            // Any non-null scalar counts as a match; only the CfgName of a matching row is
            // requested.
            return result != null;
        }
    }
}
