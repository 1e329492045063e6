/*
 * Declares create, read, update, delete and list for region records keyed by regionId. Every
 * member returns an int.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Region
{
    public interface IEDoc2RegionManager
    {
        int GetAllRegions(out List<DmsRegionDataEntity> regions);

        int GetRegion(int regionId, out DmsRegionDataEntity region);

        int CreateRegion(DmsRegionDataEntity region);

        int UpdateRegion(DmsRegionDataEntity region);

        int DeleteRegion(int regionId);
    }
}
