using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Contract for the antivirus result cache and the quarantine list.
    /// </summary>
    public interface IEDoc2FileIsolatedManager
    {
        /// <summary>
        /// CheckAntivirusIsExecuted
        /// </summary>
        /// <param name="fileVerIdList">fileVerIdList</param>
        ///  <param name="unCheckedVerIds">unCheckedVerIds</param>
        /// <returns>true：查过缓存表，表示还需要重新查杀，false: 缓存表没有，表示不需要重新查杀</returns>
        int CheckAntivirusIsExecuted(IEnumerable<int> fileVerIdList, out string unCheckedVerIds);

        /// <summary>
        /// InsertAntivirusResults
        /// </summary>
        /// <param name="antivirusResult">查杀结果缓存</param>
        /// <returns></returns>
        int InsertAntivirusResults(IEnumerable<DmsAntivirusResults> antivirusResult);

        /// <summary>
        /// ResetAntivirusResults
        /// </summary>
        /// <param name="fileVerId">文档的当前版本Id</param>
        /// <returns></returns>
        int ResetAntivirusResults(int fileVerId);

        /// <summary>
        /// ResetAntivirusResults
        /// </summary>
        /// <param name="fileId">文档的当前版本Id</param>
        /// <returns></returns>
        int ResetAntivirusResultsByFileId(int fileId);

        /// <summary>
        /// userId takes a list of ids; isDepartment changes how those ids are read.
        /// </summary>
        List<DmsFileDataEntity> GetTopIsolatedFileList(List<int>  userId,bool isDepartment,
             DateTime uploadTimeStart,DateTime uploadTimeEnd, string fileName,
             string orderField, bool orderDesc, int pageNumber, int pageSize, out int totalCount);


        /// <summary>
        /// 删除隔离区
        /// </summary>
        int DeleteAntivirusResult(int fileVerId);

        /// <summary>
        /// 删除隔离区-根据文档Id
        /// </summary>
        /// <param name="fileId">文档Id</param>
        /// <returns></returns>
        int DeleteAntivirusResultByFileId(int fileId);

        /// <summary>
        /// 根据实体Id和实体类型获取缓存表的查杀结果
        /// </summary>
        /// <param name="fileId">对应的文档Id</param>
        /// <returns></returns>
        List<DmsAntivirusResults> GetAntivirusResultsByFileId(int fileId);
    }
}
