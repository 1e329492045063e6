using MelvoZa.Data.DataEntities;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 文件夹审核人相关操作
    /// </summary>
    public interface IEDoc2FolderAnalyzerManager
    {

        /// <summary>
        /// 获取文件夹审核人列表
        /// </summary>
        int GetPriroRo2FolderAnalyzerByFldId(int folderId, out List<DmsFolderAnalyzerDataEntity> entityList);

        /// <summary>
        /// 增加文件夹审核人
        /// </summary>
        int InsertPriroRo2FolderAnalyzerData(DmsFolderAnalyzerDataEntity entity);

        /// <summary>
        /// 变更文件夹审核人
        /// </summary>
        int ChangePriroRo2FolderAnalyzerData(DmsFolderAnalyzerDataEntity entity);

        /// <summary>
        /// 删除文件夹审核人
        /// </summary>
        int DeletePriroRo2FolderAnalyzerDataByAnalyzerId(int analyzerId);

        /// <summary>
        /// 根据文件夹id删除文件夹审核人
        /// </summary>
        int DeletePriroRo2FolderAnalyzerDataByFldId(int folderId);

    }
}
