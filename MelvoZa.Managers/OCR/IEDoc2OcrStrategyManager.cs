using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.OCR
{
    /// <summary>
    /// Ocr策略
    /// </summary>
    public interface IEDoc2OcrStrategyManager
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity">ocr策略</param>
        int AddOcrStrategy(DmsOcrStrategyDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strategyId">策略Id</param>
        int DeleteOcrStrategy(int strategyId);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">ocr策略</param>
        int UpdateOcrStrategy(DmsOcrStrategyDataEntity entity);

        /// <param name="folderId">文件夹Id</param>
        int GetOcrStrategy(int folderId, out DmsOcrStrategyDataEntity entity);

        /// <param name="strategyId">策略Id</param>
        int GetOcrStrategyByKey(int strategyId, out DmsOcrStrategyDataEntity entity);

        /// <summary>
        /// Paged query. totalCount gives the count of all matches, not just this page.
        /// </summary>
        int GetOcrStrategys(int pageNumber, int pageSize, out int totalCount, out List<DmsOcrStrategyDataEntity> entityList);
    }
}
