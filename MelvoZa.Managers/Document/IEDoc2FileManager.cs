/*
 * Declares the main file data contract: reading, creating, updating, deleting, copying and moving
 * file records, and listing a folder's files with sorting, paging, name matching and filters. It
 * also queries files by user, time, check-out state, index state and path. Further members handle
 * form records, offline permission, paths by file id, and combined writes of a file with its
 * version. Most methods return an int and pass data back through out parameters; a few return
 * lists, dictionaries, tuples or bool directly.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using MelvoZa.PermCtrl;
using MelvoZa.Dto.Org;
using System;
using System.Collections.Generic;
using MelvoZa.Api.Document;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileManager
    {

        #region "个人目录统计"
        int GetUploadFileList(int userId, int day, out List<DmsFileDataEntity> fileDataEnityList);
        #endregion
        // Basic
        int GetFile(int fileId, out DmsFileDataEntity fileDataEntity);

        /// <summary>
        /// 获取文件信息
        /// </summary>
        /// <param name="folderId">所属目录ID</param>
        /// <param name="fileName">文件名,不包含版本号</param>
        /// <param name="fileDataEntity">文件流</param>
        /// <returns>0成功,-3296000太大,-3296006文件已存在,其他失败</returns>
        int GetFile(int folderId, string fileName, out DmsFileDataEntity fileDataEntity);

        /// <summary>
        /// Takes only the file entity, with no version entity; CreateFileAndFileVer writes both
        /// together.
        /// </summary>
        int CreateFile(DmsFileDataEntity fileDataEntity);

        int UpdateFile(DmsFileDataEntity fileDataEntity);

        int DeleteFile(int fileId, int parentFolderId=0);

        int GetFileList(int fileParentId, out List<DmsFileDataEntity> fileDataEnityList);
        int GetFileList(int folderId, string sortOrder, bool sortDesc, out List<DmsFileDataEntity> fileDataEntityList);
        /// <summary>
        /// Paged name search: pageSize and pageNum choose the page, totalCount gives the full
        /// count, and ContainLinkFile is passed with every call.
        /// </summary>
        int GetFileListForLike(int folderId, string fileName, string sortField, bool sortDesc, int pageSize, int pageNum, out List<DmsFileDataEntity> fileDataEnityList, out int totalCount, bool ContainLinkFile);
        /// <summary>
        /// The same as the previous overload, plus extName.
        /// </summary>
        int GetFileListForLike(int folderId, string fileName, string sortField, bool sortDesc, int pageSize, int pageNum, out List<DmsFileDataEntity> fileDataEnityList, out int totalCount, bool ContainLinkFile, string extName);
        /// <summary>
        /// Looks files up by string ids. The overload below adds isSelectDeleted.
        /// </summary>
        int GetFileList(List<string> fileIds, string sortName, string sortOrder, out List<DmsFileDataEntity> fileDataEntityList);
        int GetFileList(List<string> fileIds, string sortName, string sortOrder, bool isSelectDeleted, out List<DmsFileDataEntity> fileDataEntityList);
        int GetFileList(int folderId, bool doSort, out List<DmsFileDataEntity> fileDataEnityList);

        /// <summary>
        /// Gathers the items under a folder path as PriroRo2FileOperation values. sortName and desc
        /// default to empty, isDelete to false and opertionTime to null, so callers can pass only
        /// the path.
        /// </summary>
        int GetAllChildrenListByPath(string parentFolderPath, out List<PriroRo2FileOperation> fileDataEntityList, string sortName="", string desc="", bool isDelete = false, DateTime? opertionTime = null);
        /// <summary>
        /// Paged listing for one folder. startIndex and takeCount default to 0, and the
        /// notPermFileIds and hasPermFileIds lists default to null. isCheckSecretEdition,
        /// permTreeSecLevel and the nullable creatorId are further optional inputs. totalCount
        /// reports the count before paging.
        /// </summary>
        int GetNewFileListByOrderMeta(int parentFolderId, out List<IEDoc2FileSimple> fileDataEntityList, string sortName, string desc, out int totalCount, int startIndex = 0, int takeCount = 0, List<int> notPermFileIds = null, List<int> hasPermFileIds = null, bool isCheckSecretEdition = false, int permTreeSecLevel = 0, int? creatorId = null);
        /// <summary>
        /// Simpler form with no paging or permission inputs; the sort arguments default to empty
        /// strings.
        /// </summary>
        int GetNewFileList(int parentFolderId, out List<IEDoc2FileSimple> fileDataEntityList, string sortName = "", string desc = "");

        /// <summary>
        /// 查询文件夹下指定后缀文件
        /// </summary>
        /// <param name="parentFolderId"></param>
        /// <param name="curFileId">当前查看文件</param>
        /// <param name="extNames"></param>
        /// <param name="isDesc">排序方式:true为根据名字降序，false升序</param>
        /// <param name="pagesize"></param>
        /// <param name="fileDataEntityList">带文件名和文件id的文件</param>
        /// <param name="isIncludeCurFile">返回列表是否包含 curFileId 引用的文件</param>
        /// <returns></returns>
        int SelectPhotoList(int parentFolderId, int curFileId, string[] extNames, bool isDesc, int pagesize, out List<PriroRo2PreviewFile> fileDataEntityList, bool isIncludeCurFile = false);

        /// <summary>
        /// 按排序方式取出文件夹中的文件列表,取回文件的顺序：注销的文件，签出最久的，签出批注最久的，自由状态
        /// </summary>
        /// <param name="folderId">文件夹id</param>
        /// <param name="topN">最大数量</param>
        /// <param name="sortBy">排序字段</param>
        /// <param name="sortDesc">是否为降序</param>
        /// <param name="recursive">是否递归获取下阶文件夹</param>
        /// <param name="fileDataEnityList">查询结果</param>
        /// <returns>大于等于0为成功返回，小于0为错误代码</returns>
        int GetFileList(int folderId, int topN, string sortBy, bool sortDesc, bool recursive, out List<DmsFileDataEntity> fileDataEnityList);

        /// <summary>
        /// 获取新动态经过排序的顶级文件列表
        /// </summary>
        /// <param name="rankType">展示类型 0新上传 1新编辑 2新归档 3新修改文件信息 4新分享</param>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="folderPath">文件夹路径</param>
        /// <param name="topN">查询数量</param>
        /// <param name="sortBy">排序字段</param>
        /// <param name="sortDesc">是否为降序</param>
        /// <param name="recursive">是否递归获取下阶文件夹</param>
        /// <param name="fileDataEnityList">查询结果</param>
        /// <returns>大于等于0为成功返回，小于0为错误代码</returns>
        int GetNewUpdateFileList(int rankType, FileOperationTypeMenu operationType, int folderId, string folderPath, int topN, string sortBy, bool sortDesc, bool recursive, out List<DmsFileDataEntity> fileDataEnityList);

        /// <summary>
        /// Looks files up by fileCode instead of by folder.
        /// </summary>
        int GetFileList(string fileCode, out List<DmsFileDataEntity> fileDataEnityList);
        int GetFileList(int folderId, int fileState, out List<DmsFileDataEntity> fileDataEntityList);

        /// <summary>
        /// Existence checks come in four forms: bool by folder and exact name, bool by folder and a
        /// like-style name, bool by fileId, and ExistsFileName, which returns an int instead of a
        /// bool.
        /// </summary>
        bool Exists(int folderId, string fileName);
        int ExistsFileName(int folderId, string fileName);
        bool ExistsForLike(int folderId, string fileName);
        bool Exists(int fileId);

        /// <summary>
        /// The id comes back as the returned int, not through an out parameter.
        /// </summary>
        int GetExistedFileId(int folderId, string fileName);

        /// <summary>
        /// Copy and move both take the operator's id and name and hand back the resulting entity
        /// through newFileDataEntity.
        /// </summary>
        int CopyFile(int sourceFileId, int destFolderId, int operatorId, string operatorName, out DmsFileDataEntity newFileDataEntity);

        int MoveFile(int sourceFileId, int destFolderId, int operatorId, string operatorName, out DmsFileDataEntity newFileDataEntity);

        /// <summary>
        /// Builds a file from the entity passed as fileDeletedEntity, the same type
        /// IEDoc2FileDeletedManager returns, and gives the result through fileDataEntity.
        /// </summary>
        int CreateFrom(DmsFileDataEntity fileDeletedEntity, int operatorId, string operatorName, out DmsFileDataEntity fileDataEntity);

        /// <summary>
        /// 获取用户签出文件
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <param name="isViewAll">查看所有签出文件范围，TRUE为服务器（可以断点续传），FALSE为本地</param>
        /// <param name="fileDataEntityList">查询结果</param>
        /// <returns>0成功,其他失败</returns>
        int GetAllCheckedoutFile(int userId, bool isViewAll, out List<DmsFileDataEntity> fileDataEntityList);
        /// <summary>
        /// Each overload keeps userId and isViewAll first. This one adds a name filter and a time
        /// range, the next adds paging with totalCount, and the last adds sort type and direction.
        /// </summary>
        int GetAllCheckedoutFile(int userId, bool isViewAll, string fileName, DateTime startTime, DateTime endTime, out List<DmsFileDataEntity> fileDataEntityList);
        int GetAllCheckedoutFile(int userId, bool isViewAll, string fileName, DateTime startTime, DateTime endTime, int pageNum, int pageSize, out int totalCount, out List<DmsFileDataEntity> fileDataEntityList);
        int GetAllCheckedoutFile(int userId, bool isViewAll, string fileName, DateTime startTime, DateTime endTime, int pageNum, int pageSize, string sortType, bool sortDesc, out int totalCount, out List<DmsFileDataEntity> fileDataEntityList);

        /// <summary>
        /// The defaults give page 1 with 10 items, an empty orderBy and ascending order. The
        /// overload below drops paging and sorting and swaps the order of its out parameters.
        /// </summary>
        int GetAllOwnerCreateFile(int userId, string fileName, DateTime startTime, DateTime endTime, out List<DmsFileDataEntity> fileDataEntityList, out int totalCount, int pageIndex = 1, int pageSize = 10, string orderBy = "", bool ascending = true);
        int GetAllOwnerCreateFile(int userId, string fileName, DateTime startTime, DateTime endTime, out int totalCount, out List<DmsFileDataEntity> fileDataEntityList);

        /// <summary>
        /// isCreate picks between created and modified files for the user within the time range.
        /// </summary>
        int GetCreateOrModifyFileByUserId(int userId, bool isCreate, DateTime startTime, DateTime endTime, out List<DmsFileDataEntity> fileDataEntityList);

        int UpdateCreateOrModifyFileByUserId(int userId, bool isCreate, int fileId);

        int GetAllFile(int pageNum, int pageSize, out int totalCount, out List<DmsFileDataEntity> fileDataEntityList);
        /// <summary>
        /// Adds a name filter, a size range from minSize to maxSize as longs, and sorting to the
        /// paged listing.
        /// </summary>
        int GetAllFile(int pageNum, int pageSize, string fileNmae, long maxSize, long minSize, string sortName, bool sortDesc, out int totalCount, out List<DmsFileDataEntity> fileDataEntityList);


        int GetChildFileCount(int folderId, out int fileCount);

        int GetAllAuditFile(out List<DmsFileDataEntity> fileDataEntityList);

        int GetCreateFileByTime(int folderId, DateTime beginTime, DateTime endTime, out List<DmsFileDataEntity> fileDataEntityList);

        int GetUpdateFileByTime(int folderId, DateTime beginTime, DateTime endTime, out List<DmsFileDataEntity> fileDataEntityList);

        #region IEDoc2Records
        /// <summary>
        /// Form-record queries return DmsFrmRecordDataEntity lists. The second overload adds a
        /// fileState filter, like GetFileList(folderId, fileState) does for files.
        /// </summary>
        int GetRecordList(int folderId, out List<DmsFrmRecordDataEntity> frmRecordList);

        int GetRecordList(int folderId, int fileState, out List<DmsFrmRecordDataEntity> frmRecordList);

        bool ExistsInFormRecord(int fileId);

        int GetFormRecordCount(int folderId, out int recordCount);
        #endregion IEDoc2Records

        int GetFileListSort(int folderId, out List<DmsFileDataEntity> fileDataEnityList);


        int UpdateFileOfflinePermission(int fileId, int fileOfflinePermission); 



        /// <summary>
        /// The two overloads share the long filter list and differ only in output, file ids or
        /// IEDoc2File objects. Both report totalCount for paging.
        /// </summary>
        int GetAllFileList(string token, int pageNum, int pageSize, string sortField, bool sortDesc, int folderId, string fileName, string fileVerVode,
          int fileCreator, DateTime fileCreateTimeStart, DateTime fileCreateTimeEnd, int fileModifyOperator, DateTime fileModifyTimeStart, DateTime fileModifyTimeEnd, int fileSecuityLevel,
          string fileCurVerNumStr, string fileExtName, string fileRemark, out List<int> fileIds, out int totalCount);

        int GetAllFileList(string token, int pageNum, int pageSize, string sortField, bool sortDesc, int folderId, string fileName, string fileVerCode,
          int fileCreator, DateTime fileCreateTimeStart, DateTime fileCreateTimeEnd, int fileModifyOperator, DateTime fileModifyTimeStart, DateTime fileModifyTimeEnd, int fileSecuityLevel,
          string fileCurVerNumStr, string fileExtName, string fileRemark,out List<IEDoc2File> fileList, out int totalCount);


        /// <summary>
        /// Returns the path string directly for one file. The two methods below do the same for
        /// many ids and return dictionaries keyed by file id.
        /// </summary>
        string SelectPathByFileId(int fileId);

        /// <summary>
        /// 通过文件ID批量查询对应的文件路径
        /// </summary>
        /// <param name="fileIds">文件ID的列表集合</param>
        /// <returns>返回文件ID对应该的路径对照列表</returns>
        Dictionary<int, string> SelectPathsByFileIds(List<int> fileIds);

        /// <summary>
        /// 通过文件ID批量查询对应的文件路径
        /// </summary>
        /// <param name="fileIds">文件ID的列表集合</param>
        /// <returns>返回文件ID对应该的路径对照列表</returns>
        Dictionary<int, string> SelectPidAndPathsByFileIds(List<int> fileIds);



        /// <summary>
        /// Writes a file and its version entity in one call; UpdateFileAndFileVer is the matching
        /// update.
        /// </summary>
        int CreateFileAndFileVer(DmsFileDataEntity fileDataEntity, DmsFileVerDataEntity fileVerEntity);

        int UpdateFileAndFileVer(DmsFileDataEntity fileDataEntity, DmsFileVerDataEntity fileVerEntity);

        (int fileId, int folderId) ExistsFileAndFolderName(string name, int parentFolderId);

        (DmsFileDataEntity, DmsFileVerDataEntity) GetFileAndVer(int fileVerId);

        /// <summary>
        /// 复制文件到路径，依次检查完成路径、目录和文件的检查（写权限、同级名称）和复制
        /// </summary>
        /// <param name="sourceFileList">源文件信息，包括文件ID和父目录的路径</param>
        /// <param name="operatorId">操作者Id</param>
        /// <param name="operatorName">操作者名称</param>
        /// <returns>批操作的恢复代码</returns>
        int CopyFiles(List<PriroRo2FileOperation> sourceFileList, int operatorId, string operatorName);



        //文件索引接口
        int GetIndexFileList(int indexState, int takeCount, out List<DmsFileDataEntity> fileDataEnityList);

        /// <summary>
        /// Paged by index state, with a sort field and direction, and reports totalCount.
        /// </summary>
        int SelectPageByIndexState(int indexState, string sortBy, bool descending, int pageIndex, int pageSize, out int totalCount, out List<DmsFileDataEntity> fileDataEnityList);

        /// <summary>
        /// 获取文件夹中的顶部文件列表
        /// </summary>
        /// <param name="permTree"></param>
        /// <param name="folder"></param>
        /// <param name="sortName"></param>
        /// <param name="sortOrder"></param>
        /// <param name="count">如果为0或者负数，则后面的参数都不再有效，函数返回所有文件</param>
        /// <param name="totalCount">文件夹中的最大文件数量</param>
        /// <returns></returns>
        List<DmsFileDataEntity> GetFileByFolder(IDocPermTree permTree, IEDoc2Folder folder, string sortName, string sortOrder, int start, int count, out int totalCount);
        /// <summary>
        /// The same shape as GetFileByFolder, plus an extNames string.
        /// </summary>
        List<DmsFileDataEntity> GetFileByFolderBySelectFile(IDocPermTree permTree, IEDoc2Folder folder, string extNames, string sortName, string sortOrder, int start, int count, out int totalCount);

        /// <summary>
        /// Another variant of GetFileByFolder with identical parameters.
        /// </summary>
        List<DmsFileDataEntity> GetFileByFolderByOrderMeta(IDocPermTree permTree, IEDoc2Folder folder, string sortName, string sortOrder, int start, int count, out int totalCount);

        /// <summary>
        /// Takes a FileSearchInfo bundle and returns IEDoc2File items directly, with the total in
        /// count.
        /// </summary>
        List<IEDoc2File> SelectPageByfileSearchInfo(FileSearchInfo fileSearchInfo, out int count);


        //获取个人全文件
        List<Api.Document.IPriroro2AllPersonFileFolder> GetAllPersonFolderServer(int pageIndex, int pageLength, out int count);
    }
}
