using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.UnionSync
{
    /// <summary>
    /// Union sync plans. Remove and GetByKey take the plan's SyncId, and GetPlanInfoBySyncId
    /// returns a list of plans ordered by the sequence field.
    /// </summary>
    public interface IEDoc2UnionPlanManager
    {

        /// <summary>
        ///     创建联合同步任务
        /// </summary>
        /// <param name="unionPlanDataEntity">任务实体</param>
        /// <returns></returns>
        int Create(DmsUnionPlanDataEntity unionPlanDataEntity);

        /// <summary>
        /// 修改联合同步任务
        /// </summary>
        /// <param name="unionPlanDataEntity">任务实体</param>
        /// <returns></returns>
        int Update(DmsUnionPlanDataEntity unionPlanDataEntity);

        /// <summary>
        /// 根据任务主键SyncId对任务进行删除
        /// </summary>
        /// <param name="planId">任务主键SyncId</param>
        /// <returns></returns>
        int Remove(int planId);

        /// <summary>
        /// 根据任务主键SyncId获取单条任务信息
        /// </summary>
        /// <param name="planId">任务主键SyncId</param>
        /// <param name="unionPlanDataEntity">查询结果实体</param>
        /// <returns></returns>
        int GetByKey(int planId, out DmsUnionPlanDataEntity unionPlanDataEntity);

        /// <summary>
        /// 查询全部的联合推送任务 ;创建时间、UPDATE_DATE 倒序
        /// </summary>
        /// <param name="unionPlanDataEntityList">查询结果实体列表</param>
        /// <returns></returns>
        int GetAll(out IList<DmsUnionPlanDataEntity> unionPlanDataEntityList);

        /// <summary>
        /// 分页查询联合推送任务;创建时间、UPDATE_DATE 倒序
        /// </summary>
        /// <param name="pageNumber">页码</param>
        /// <param name="pageSize">记录数</param>
        /// <param name="totalCount">总数</param>
        /// <param name="entityList">查询结果实体列表</param>
        /// <returns></returns>
        int GetPage(int pageNumber, int pageSize, out int totalCount, out IList<DmsUnionPlanDataEntity> entityList);

        /// <summary>
        /// 根据推送任务名查询推送任务
        /// </summary>
        /// <param name="planName">推送任务名</param>
        /// <returns></returns>
        DmsUnionPlanDataEntity SelectSingleByPlanName(string planName);
        
        /// <summary>
        /// 根据SyncId与顺序字段构造任务计划链
        /// </summary>
        /// <param name="syncId">联合同步-任务计划-ID</param>
        /// <returns></returns>
        List<DmsUnionPlanDataEntity> GetPlanInfoBySyncId(int syncId);

        /// <summary>
        /// 判断计划是否存在
        /// 1.如果计划名称重复，计划类型和服务器地址一样，则认为计划已经存在
        /// </summary>
        /// <param name="entity">DmsUnionPlanDataEntity</param>
        /// <returns>计划是否存在</returns>
        bool CheckPlanIsExist(DmsUnionPlanDataEntity entity);
    }
}
