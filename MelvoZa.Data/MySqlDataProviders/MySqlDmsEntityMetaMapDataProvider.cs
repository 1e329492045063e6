/*
 * Reads entity-meta-map records through NHibernate by building lambda filters and handing them to
 * the inherited Query and QueryAny helpers. The overloads differ in which of entity type, entity
 * id, meta type id, strategy and version take part in the filter. SelectByFileIds instead opens
 * its own session and uses the Criteria API for an IN filter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using NHibernate;
using NHibernate.Criterion;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsEntityMetaMapDataProvider : AccessBase<DmsEntityMetaMapDataEntity>, IDmsEntityMetaMapDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsEntityMetaMapDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// An entityVerId of 0 drops the version condition. For example, 0 returns rows of every
        /// version, while 3 returns only rows whose EntityVerId is 3. Both branches pass EntityId
        /// as the sort key.
        /// </summary>
        public List<DmsEntityMetaMapDataEntity> Select(int entityId, int entityType, int metaStrategy, int entityVerId)
        {
            return entityVerId == 0
                ? Query<int>(map => map.EntityType == entityType && map.EntityId == entityId && map.MetaStrategy == metaStrategy, map => map.EntityId, false)
                : Query<int>(map => map.EntityType == entityType && map.EntityId == entityId && map.MetaStrategy == metaStrategy && map.EntityVerId == entityVerId, map => map.EntityId, false);
        }

        public List<DmsEntityMetaMapDataEntity> Select(int entityId, int entityType, string typeId)
        {
            // A null or empty typeId drops the MetaTypeId condition, so the result is every map of
            // that entity.
            return string.IsNullOrEmpty(typeId)
                ? Query(map => map.EntityType == entityType && map.EntityId == entityId)
                : Query(map => map.EntityType == entityType && map.EntityId == entityId && map.MetaTypeId == typeId);
        }

        public List<DmsEntityMetaMapDataEntity> Select(int entityId, int entityType, string typeId, int metaStrategy)
        {
            return Query(
                map => map.EntityType == entityType && map.EntityId == entityId && map.MetaTypeId == typeId && map.MetaStrategy == metaStrategy);
        }

        public List<DmsEntityMetaMapDataEntity> Select(string typeId)
        {
            // Filters by meta type only and passes MetaTypeId as the sort key.
            return Query(map => map.MetaTypeId == typeId, map => map.MetaTypeId, false);
        }

        public bool IsExists(int entityType, int entityId, string metaTypeId, string metaRecordId, int metaStrategy, int entityVerId)
        {
            // Only entityType 2 adds the EntityVerId condition; every other entity type ignores
            // entityVerId.
            return entityType == 2
                ? QueryAny(
                    map =>
                    map.EntityType == entityType && map.EntityId == entityId && map.MetaTypeId == metaTypeId &&
                    map.MetaStrategy == metaStrategy &&
                    map.EntityVerId == entityVerId)
                : QueryAny(map => map.EntityType == entityType && map.EntityId == entityId && map.MetaTypeId == metaTypeId && map.MetaStrategy == metaStrategy);
        }

        public List<DmsEntityMetaMapDataEntity> SelectByFileIds(List<int> fileIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // GetProjection turns the EntityId property into a projection for Restrictions.In,
                // matching any id in fileIds.
                ICriterion filterCrit = Restrictions.In(GetProjection(file => file.EntityId), fileIds);
                var query = session.CreateCriteria<DmsEntityMetaMapDataEntity>();
                query.Add(filterCrit);
                // The list is materialized before the session is disposed at the end of the using
                // block.
                return query.List<DmsEntityMetaMapDataEntity>().ToList();
            }
        }
    }
}
