using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.OCR
{
    /// <summary>
    /// ocr类型
    /// </summary>
    public interface IEDoc2OcrTypeManager
    {
        /// <summary>
        /// 获取
        /// </summary>
        int GetOcrType(int typeId, out DmsOcrTypeDataEntity entity);
        /// <summary>
        /// 新增
        /// </summary>
        int AddOcrType(DmsOcrTypeDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>
        int DeleteOcrType(int typeId);

        /// <summary>
        /// 修改
        /// </summary>
        int UpdateOcrType(DmsOcrTypeDataEntity entity);

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="ocrState">0全部,1启用</param>
        List<DmsOcrTypeDataEntity> GetOcrTypes(int ocrState = 0);
    }
}
