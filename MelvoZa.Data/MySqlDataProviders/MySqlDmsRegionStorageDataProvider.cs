/*
 * Looks up region storage records through predicates passed to the inherited Query helper. It can
 * return every record of a region, or the single record that matches a region, a storage platform
 * and an exact storage path.
 */
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionStorageDataProvider : AccessBase<DmsRegionStorageDataEntity>
    {

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsRegionStorageDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public List<DmsRegionStorageDataEntity> SelectByRegionId(int regionId)
        {
            return Query(s => s.RegionId == regionId);
        }

        public DmsRegionStorageDataEntity SelectByStoragePath(int regionId,int storagePlatform,string storagePath)
        {
            // All three values must match; the path is compared with Equals, so "a/b" and "a/b/"
            // count as different paths.
            List<DmsRegionStorageDataEntity> list = Query(s => s.RegionId == regionId && s.StoragePlatform == storagePlatform && s.StoragePath.Equals(storagePath));
            // An empty result returns null instead of indexing into the list. When several rows
            // match, the first one in Query's order is returned.
            if (list != null && list.Count == 0)
            {
                return null;
            }
            return list[0];
        }
    }
}
