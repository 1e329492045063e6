using System;
using System.Collections.Generic;
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Staged import files held apart before they go to the server.
    /// </summary>
    public interface IDmsFileIsolatedDataProvider
    {
        /// <summary>
        /// 获取导入的暂存文件
        /// </summary>
        /// <param name="userIdList"></param>
        /// <param name="isDepartment"></param>
        /// <param name="uploadTimeStart"></param>
        /// <param name="uploadTimeEnd"></param>
        /// <param name="fileName"></param>
        /// <param name="orderField"></param>
        /// <param name="orderDesc"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsFileDataEntity> SelectIsolatedFiles(
            List<Int32> userIdList, bool isDepartment,
            DateTime uploadTimeStart, DateTime uploadTimeEnd,
            String fileName, String orderField, bool orderDesc,
            int pageNumber, int pageSize, out int totalCount);
        /// <summary>
        /// Returns the staged files for the given ids; unknown ids give no row.
        /// </summary>
        List<DmsFileDataEntity> GetList(List<Int32> fileIds);

        /// <summary>
        /// 导入到服务器
        /// </summary>
        /// <param name="userIdList"></param>
        /// <param name="isDepartment"></param>
        /// <param name="uploadTimeStart"></param>
        /// <param name="uploadTimeEnd"></param>
        /// <param name="fileName"></param>
        /// <param name="orderField"></param>
        /// <param name="orderDesc"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsFileDataEntity> SelectPersonalIsolatedFiles(
            List<int> userIdList, bool isDepartment,
            DateTime uploadTimeStart, DateTime uploadTimeEnd,
            String fileName, String orderField, bool orderDesc,
            int pageNumber, int pageSize, out int totalCount);
    }
}
