/*
 * Declares paged queries over file conversion errors and over thumbnail conversion errors,
 * filtered by extension, error text and file name. ReconvertAll and ReconvertAllThumError each
 * take only a token.
 */
using MelvoZa.Conversion;
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileConvErrorManager
    {
        /// <summary>
        /// 获取当前页的文档转换错误的实体类
        /// </summary>
        /// <param name="fileExtName">文档类型</param>
        /// <param name="convError">转化错误原因</param>
        /// <param name="pageNum">当前页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalCount">总数</param>
        /// <param name="errorStartIndex">查询起始索引</param>
        /// <param name="errorEndIndex">查询结束索引</param>
        /// <param name="fileConvErrorEntityList">当前页的文档转换错误的实体集</param>
        /// <returns>错误码</returns>
        int GetPageFileConvErrorEntity(string fileExtName, string convError, string fileName, int pageNum, int pageSize, int errorStartIndex, int errorEndIndex, out int totalCount, out List<DmsFileConversionDataEntity> fileConvErrorEntityList);

        /// <summary>
        /// Thumbnail variant: it filters by a list of ConversionState values instead of a start and
        /// end index, and returns thumbnail task entities.
        /// </summary>
        int GetPageFileThumConvErrorEntity(string fileExtName, string convError, string fileName, int pageNum, int pageSize, List<ConversionState> conversionStates, out int totalCount, out List<DmsThumbnailtaskDataEntity> fileConvErrorEntityList);

        int ReconvertAll(string token);
        int ReconvertAllThumError(string token);
    }
}
