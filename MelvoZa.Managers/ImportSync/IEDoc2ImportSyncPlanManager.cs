using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.ImportSync
{
    /// <summary>
    /// Import/sync plans.
    /// </summary>
    public interface IEDoc2ImportSyncPlanManager
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="importSyncPlanDataEntity">导入导出服务的计划实体</param>
        /// <returns></returns>
        int Add(DmsImportSyncPlanDataEntity importSyncPlanDataEntity);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="importSyncPlanDataEntity">导入导出服务的计划实体</param>
        /// <returns></returns>
        int Update(DmsImportSyncPlanDataEntity importSyncPlanDataEntity);

        /// <summary>
        /// 删除计划
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <returns></returns>
        int Remove(int planId);

        /// <summary>
        /// 获取计划
        /// </summary>
        /// <param name="planId">计划ID</param>
        /// <param name="importSyncPlanDataEntity">导入导出服务的计划实体</param>
        /// <returns></returns>
        int GetByKey(int planId, out DmsImportSyncPlanDataEntity importSyncPlanDataEntity);

        /// <summary>
        /// Returns every plan with no filter.
        /// </summary>
        int GetAll(out IList<DmsImportSyncPlanDataEntity> importSyncPlanDataEntityList);

        /// <summary>
        /// Returns a bool, not a status code.
        /// </summary>
        bool CheckPlanIsExist(DmsImportSyncPlanDataEntity entity);
    }
}
