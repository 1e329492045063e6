/*
 * Declares OCR task storage and queries: single tasks are fetched, added and updated, while
 * deletes, status changes and checks act on lists of ids. Searches take PriroRo2 model objects and
 * return entity lists directly rather than through an out parameter.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.OCR;

namespace MelvoZa.Managers.OCR
{
    public interface IEDoc2OcrTaskManager
    {
        /// <summary>
        /// 获取
        /// </summary>
        int Get(int taskId, out DmsOcrTaskDataEntity entity);
        /// <summary>
        /// 新增
        /// </summary>
        int Add(DmsOcrTaskDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        int Delete(List<int> taskIds);

        /// <summary>
        /// 修改
        /// </summary>
        int Update(DmsOcrTaskDataEntity entity);

        /// <summary>
        /// 按状态修改
        /// </summary>
        int UpdateStatusByIds(int type, List<int> ids);
        /// <summary>
        /// 审核
        /// </summary>
        int UpdateCheckState(List<int> ids);
        /// <summary>
        /// 查询
        /// </summary>
        List<DmsOcrTaskDataEntity> GetList(PriroRo2OCRTaskSearchTModel model);
        /// <summary>
        /// Overload with a different model type that also reports a count through the out
        /// parameter.
        /// </summary>
        List<DmsOcrTaskDataEntity> GetList(PriroRo2OCRTaskSearchModel model,out int count);
        /// <summary>
        /// Takes a type and returns counts in a PriroRo2OCRTaskCountOutModel.
        /// </summary>
        int GetTotalCount(int type , out PriroRo2OCRTaskCountOutModel eOutModel);
        /// <summary>
        /// Returns a single entity directly for a content search model.
        /// </summary>
        DmsOcrTaskDataEntity GetEntity(PriroRo2OCRTaskSearchForContentModel model);
    }
}
