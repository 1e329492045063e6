using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.WorkFlow
{
    /// <summary>
    ///     流程策略管理接口
    /// </summary>
    public interface IMWProcessStrategyManager
    {
        /// <summary>
        ///     根据ID查询流程策略
        ///     增加批量接口IMWProcessStrategyManager.GetProcessStrategyByKeys
        /// </summary>
        /// <param name="entryId">流程策略ID</param>
        /// <param name="entryType">流程策略类型</param>
        /// <param name="procStgEntity">流程策略</param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorMWGetProcessStrategy 获取流程策略失败 </exception>
        int GetProcessStrategyByKey(int entryId, int entryType, out List<MwProcessStrategyDataEntity> procStgEntity);

        /// <summary>
        ///     根据ID批量查询流程策略
        /// </summary>
        /// <param name="entryIds">流程策略Ids</param>
        /// <param name="entryType">流程策略类型</param>
        /// <param name="procStgEntity">流程策略</param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorMWGetProcessStrategy 获取流程策略失败 </exception>
        int GetProcessStrategyByKeys(List<int> entryIds, int entryType,
            out List<MwProcessStrategyDataEntity> procStgEntity);

        /// <summary>
        ///     设置流程策略
        /// </summary>
        /// <param name="procStgEntity">流程策略</param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">PriroRoErrorCode.ErrorSetFlowPolicy 设置策略失败 </exception>
        int SetProcessStrategy(MwProcessStrategyDataEntity procStgEntity);

        /// <summary>
        ///     更新流程策略的关联
        /// </summary>
        /// <param name="oldStgProcId">旧ID</param>
        /// <param name="newStgProcId">新ID</param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException"> 更新失败 </exception>
        int UpdateProcessStrategyStgProcId(string oldStgProcId, string newStgProcId);

        /// <summary>
        ///     查询流程策略
        /// </summary>
        /// <param name="procStgEntity">流程策略</param>
        /// <returns></returns>
        /// <exception cref="PriroRo2CommonException">ErrorMWGetProcessStrategy 获取流程策略失败 </exception>
        int GetAllProcessStrategy(out List<MwProcessStrategyDataEntity> procStgEntity);
    }
}
