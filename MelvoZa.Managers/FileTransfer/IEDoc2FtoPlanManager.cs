using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.FileTransfer
{
    /// <summary>
    /// File transfer plans, paged reads included.
    /// </summary>
    public interface IEDoc2FtoPlanManager
    {
        /// <summary>
        /// 创建归档业务
        /// </summary>
        /// <param name="unionPlanDataEntity">归档业务实体</param>
        /// <returns></returns>
        int Create(FtoPlanDataEntity unionPlanDataEntity);

        /// <summary>
        /// 更新归档业务
        /// </summary>
        /// <param name="unionPlanDataEntity">归档业务实体</param>
        /// <returns></returns>
        int Update(FtoPlanDataEntity unionPlanDataEntity);

        /// <summary>
        /// 删除归档业务
        /// </summary>
        /// <param name="planId">归档业务Id</param>
        /// <returns></returns>
        int Remove(int planId);

        /// <summary>
        /// 获取归档业务信息
        /// </summary>
        /// <param name="planId">归档业务Id</param>
        /// <param name="unionPlanDataEntity">归档业务实体</param>
        /// <returns></returns>
        int GetByKey(int planId, out FtoPlanDataEntity unionPlanDataEntity);

        /// <summary>
        /// 获取归档业务列表
        /// </summary>
        /// <param name="unionPlanDataEntityList">归档业务实体</param>
        /// <returns></returns>
        int GetAll(out IList<FtoPlanDataEntity> unionPlanDataEntityList);

        /// <summary>
        /// 获取入库业务列表分页
        /// </summary>
        /// <param name="pageNumber">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">总数</param>
        /// <param name="entityList">结果集</param>
        /// <returns></returns>
        int GetPage(int pageNumber, int pageSize, out int totalCount, out IList<FtoPlanDataEntity> entityList);


        /// <summary>
        /// Returns a bool rather than a status code; a failed check and a missing plan look the
        /// same.
        /// </summary>
        bool CheckPlanIsExist(FtoPlanDataEntity entity);
    }
}
