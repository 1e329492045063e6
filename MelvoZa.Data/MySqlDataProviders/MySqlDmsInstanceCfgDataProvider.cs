/*
 * Provides insert, delete, update and lookup for instance configuration rows keyed by instance id
 * and configuration name, on top of AccessBase. The constructor caches the key property names. The
 * delete reuses them as HQL property and parameter names, and the keyed lookup uses them as
 * Restrictions property names.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate.Criterion;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsInstanceCfgDataProvider : AccessBase<DmsInstanceCfgDataEntity>,
        IDmsInstanceCfgDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        private readonly string _columnCfgName;
        private readonly string _columnCfgValue;
        private readonly string _columnInstanceId;


        public MySqlDmsInstanceCfgDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            _columnCfgName = P(p => p.CfgName);
            _columnCfgValue = P(p => p.CfgValue);
            _columnInstanceId = P(p => p.InstanceId);
        }

        public void Insert(DmsInstanceCfgDataEntity entity)
        {
            // A null entity is ignored silently and never reaches the base insert.
            if (entity == null) return;
            base.Insert(entity);
        }

        public void DeleteByPrimaryKeys(int instanceId, string cfgName)
        {
            // With N as the id property string and C as the name string, the condition reads N=:N
            // and C=:C, so each dictionary key below must equal its property string.
            var queryConditions = string.Format("{0}=:{0} and {1}=:{1}", _columnInstanceId, _columnCfgName);
            IDictionary parameters = new Dictionary<string, object>
            {
                {_columnInstanceId, instanceId},
                {_columnCfgName, cfgName}
            };
            DeleteByHQL(queryConditions, parameters);
        }

        public void Delete(string hqlWhere, IDictionary parameters)
        {
            DeleteByHQL(hqlWhere, parameters);
        }

        public void UpdateByPrimaryKeys(DmsInstanceCfgDataEntity entity, int instanceId, string cfgName)
        {
            if (entity == null) return;
            UpdateByPrimaryKeys(entity);
        }

        public DmsInstanceCfgDataEntity SelectByPrimaryKeys(int instanceId, string cfgName)
        {
            IList<ICriterion> criterions = new List<ICriterion>()
            {
                Restrictions.Eq(_columnInstanceId, instanceId),
                Restrictions.Eq(_columnCfgName, cfgName)
            };
            return SelectOne(criterions);
        }

        public List<DmsInstanceCfgDataEntity> Select()
        {
            List<DmsInstanceCfgDataEntity> resultList = null;
            using (var session = new DataAccessor().OpenSession())
            {
                var query = session.QueryOver<DmsInstanceCfgDataEntity>();
                if (query != null)
                {
                    // With no Where clause the query returns every row; the list is built before
                    // the session is disposed, and it stays null only if query is null.
                    resultList = query.List<DmsInstanceCfgDataEntity>().ToList();
                }
            }

            return resultList;
        }
    }
}
