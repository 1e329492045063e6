/*
 * Manages file type records keyed by instance id and extension name. Deletion and selection take
 * caller-supplied HQL where clauses with named parameters. Update forces the key values onto the
 * entity before handing it to the base update, and IsExists reports whether any row meets a list
 * of criteria.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsFileTypeDataProvider : AccessBase<DmsFileTypeDataEntity>, IDmsFileTypeDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        protected string instanceIdKey;
        protected string extNameKey;

        public MySqlDmsFileTypeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;

            instanceIdKey = P(p => p.InstanceId);
            extNameKey = P(p => p.ExtName);
        }

        public void DeleteByPrimaryKeys(string whereCause, System.Collections.IDictionary parameters)
        {
            DeleteByHQL(whereCause, parameters);
        }

        /// <summary>
        /// Both key parts come from the arguments, so the base update addresses the row they name
        /// rather than the entity's own keys.
        /// </summary>
        public void UpdateByPrimaryKeys(DmsFileTypeDataEntity entity, int InstanceId, string ExtName)
        {
            entity.InstanceId = InstanceId;
            entity.ExtName = ExtName;

            UpdateByPrimaryKeys(entity);
        }

        public List<DmsFileTypeDataEntity> Select(string whereCause, string sortOrder, System.Collections.IDictionary criterion)
        {
            string hql;
            // With no sort order the query has no ORDER BY; otherwise sortOrder is appended as
            // given. The where clause is also inserted as written, and every named parameter in it
            // must appear as a key in criterion.
            if (string.IsNullOrEmpty(sortOrder))
            {
                hql = $"FROM {TableName} WHERE {whereCause}";
                return SelectByHQL(hql, criterion).ToList();
            }
            else
            {
                hql = $"FROM {TableName} WHERE {whereCause} ORDER BY {sortOrder}";
                return SelectByHQL(hql, criterion).ToList();
            }
        }

        public bool IsExists(List<ICriterion> whereExpresses)
        {
            // SelectOne returns null when nothing matches, which maps to false.
            var entity = SelectOne(whereExpresses);
            if (entity == null)
            {
                return false;
            }
            return true;
        }
    }
}
