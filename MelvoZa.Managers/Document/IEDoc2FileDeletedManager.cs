/*
 * Declares operations on deleted files, held as DmsFileDataEntity records. It covers single
 * lookup, per-folder listing, update, removal, existence checks, and top-level listings by path,
 * by operator or over a time range.
 */
using MelvoZa.Data.DataEntities;
using System;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileDeletedManager
    {
        # region "实现方法"

        int Get(int fileId, out DmsFileDataEntity fileDeletedEntity);

        int GetFileDeletedEntityList(int folderId, out List<DmsFileDataEntity> fileDeletedEntityList);

        int Update(DmsFileDataEntity fileDeletedEntity);

        int Delete(int fileId, int parentFolderId=0);

        bool Exists(int fileId);

        bool Exists(int folderId, string fileName);

       

        #endregion "实现方法"

        /// <summary>
        /// 当期用户回收站的id列表
        /// </summary>
        /// <returns></returns>
        List<DmsFileDataEntity> GetTopFileList();
        List<DmsFileDataEntity> GetTopFileList(string filepath);
        /// <summary>
        /// Paged: pageIndex and pageSize pick the page, optUserIds and optObjectNames come in as
        /// strings, and totalCount returns the full match count.
        /// </summary>
        List<DmsFileDataEntity> GetTopPurgeFileList(string optUserIds, DateTime optTimeStart, DateTime optTimeEnd,string optObjectNames, string sortOrder, bool ascending, int pageIndex, int pageSize, out int totalCount);

        int UpdateCascade(string superiorFolderPath);

        /// <summary>
        /// 根据删除时的用户Id批量获取回收站数据
        /// </summary> 
        List<DmsFileDataEntity> GetTopFileListByOperatorId(int pagenum,int pagesize, int operatorId,string opertype, string orderField, bool orderDesc,int folderCouter, string searchValue,  out int totalCount);
        /// <summary>
        /// 按用户获取回收站列表
        /// </summary>
        List<Tuple<int>> GetTopFileListByRecycleBinOperatorId(int operatorId, string opertype);

    }
}
