using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;

namespace MelvoZa.Managers.Report
{
    /// <summary>
    /// File ranking, file type statistics and recent operation records for the report pages.
    /// </summary>
    public interface IEDoc2FileOptStatisticsManager
    {
        /// <summary>
        /// 更新文件排行表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fileId"></param>
        /// <param name="optType"></param>
        /// <param name="optDate"></param>
        /// <returns></returns>
        int UpdateFileDailyAndRank(int userId, int fileId, int optType, System.DateTime optDate);

        /// <summary>
        /// 删除文件符合条件的排行记录
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        int DeleteFileDailyAndRank(int fileId);

        /// <summary>
        /// 获取排行榜列表
        /// </summary>
        /// <param name="rankType"></param>
        /// <param name="optType"></param>
        /// <param name="listEntity"></param>
        /// <returns></returns>
        int GetRankByCondition(int rankType, int optType, out List<RptFileOptRankDataEntity> listEntity);

        #region 文件类别统计

        /// <summary>
        /// 获取文件类别统计
        /// </summary>
        /// <param name="isContainChildFolder"></param>
        /// <param name="folderId"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="listTypeStatistics"></param>
        /// <returns></returns>
        int GetFileTypeStatistics(bool isContainChildFolder, int folderId, int pageNum, int pageSize, out int totalCount, out List<IFileTypeStatisticsEntity> listTypeStatistics);

        #endregion 文件类别统计

        #region 近期操作

        /// <summary>
        /// 添加文件近期操作记录
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="optType"></param>
        /// <param name="rankType"></param>
        /// <param name="optDate"></param>
        /// <param name="operatorId"></param>
        /// <returns></returns>
        int AddRecentOpt(int fileId, int optType, int rankType, System.DateTime optDate, int operatorId);

        /// <summary>
        /// 获取文件夹近期操作
        /// </summary>
        /// <param name="rankType"></param>
        /// <param name="optType"></param>
        /// <param name="listEntity"></param>
        /// <returns></returns>
        int GetRecentOpt(int rankType, int optType, out List<RptFileRecentOptDataEntity> listEntity);

        /// <summary>
        /// 获取文件夹近七日上传文件
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="listEntity"></param>
        /// <returns></returns>
        int GetRecentUploadFileByFolderId(int folderId, out List<DmsFileDataEntity> listEntity);

        #endregion 近期操作
    }
}
