/*
 * Reads region IP segment records for one region. The constructor only stores the factory it
 * receives, and SelectByRegionId passes an equality predicate on RegionId to the inherited Query
 * helper, returning its list as it comes back.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;


namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsRegionIpSegmentDataProvider : AccessBase<DmsRegionIpSegmentDataEntity>, IDmsRegionIpSegmentDataProvider
    {

        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsRegionIpSegmentDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public List<DmsRegionIpSegmentDataEntity> SelectByRegionId(int regionId)
        {
            return Query(s => s.RegionId == regionId);
        }
    }
}
