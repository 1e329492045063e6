/*
 * Declares storage of region plans: add, update, remove, lookup by key, full and paged listing,
 * and an existence check. Lists come back as IList through out parameters.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.RegionSync
{
    public interface IEDoc2RegionPlanManager
    {
        int Add(DmsRegionPlanDataEntity regionPlanDataEntity);

        int Update(DmsRegionPlanDataEntity regionPlanDataEntity);

        int Remove(int planId);

        int GetByKey(int planId, out DmsRegionPlanDataEntity regionPlanDataEntity);

        int GetAll(out IList<DmsRegionPlanDataEntity> regionPlanDataEntityList);

        /// <summary>
        /// Returns totalCount alongside the page.
        /// </summary>
        int GetPage(int pageNumber, int pageSize, out int totalCount, out IList<DmsRegionPlanDataEntity> entityList);

        /// <summary>
        /// Returns a bool directly and takes a whole entity rather than a plan id.
        /// </summary>
        bool CheckPlanIsExist(DmsRegionPlanDataEntity entity);

        /// <summary>
        /// 获取某个地区下是否有被动接收的任务
        /// </summary>
        /// <param name="regionId"></param>
        /// <returns></returns>
        int GetRegionPassiveByRegionId(int regionId);
    }
}
