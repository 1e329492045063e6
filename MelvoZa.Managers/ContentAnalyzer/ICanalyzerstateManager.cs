using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.ContentAnalyzer
{
    /// <summary>
    /// Keeps one analysis state record per file for the content analyzer queue.
    /// </summary>
    public interface ICanalyzerstateManager
    {
        /// <summary>
        /// 获取文件分析实体
        /// </summary>
        /// <param name="fileId">文件id</param>
        /// <param name="entity">分析实体</param>
        /// <returns>ZK.Enums.Status</returns>
        int GetCanalyzerstateByFileId(int  fileId, out DmsCanalyzerstateDataEntity entity);

        /// <summary>
        /// 修改文件分析实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>ZK.Enums.Status</returns>
        int ChangeCanalyzerstate(DmsCanalyzerstateDataEntity entity);

        /// <summary>
        /// 新增文件分析实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>ZK.Enums.Status</returns>
        int InsertCanalyzerstate(DmsCanalyzerstateDataEntity entity);

        /// <summary>
        /// 根据状态查询实体列表
        /// </summary>
        /// <param name="state"></param>
        /// <param name="entityList"></param>
        /// <returns>ZK.Enums.Status</returns>
        int GetCanalyzerstateListByState(int state, out List<DmsCanalyzerstateDataEntity> entityList);

        /// <summary>
        /// 根据状态和数量查询实体列表
        /// </summary>
        /// <param name="state"></param>
        /// <param name="count">查询数量</param>
        /// <param name="entityList"></param>
        /// <returns>ZK.Enums.Status</returns>
        int GetCanalyzerstateListCountByState(int state, int count, out List<DmsCanalyzerstateDataEntity> entityList);
        /// <summary>
        /// 将所有数据status改为待分析
        /// </summary>
        /// <returns>ZK.Enums.Status</returns>
        int ChangeCanalyzerstateAll();
    }
}
