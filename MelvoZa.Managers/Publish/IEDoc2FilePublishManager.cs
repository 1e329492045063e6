/*
 * Declares the contract for publishing single files under a publish code. It covers creating,
 * changing and cancelling a publish, reading a publish by file or by code, tracking download
 * counts per published file, and listing publishes with filters and paging. It also covers finding
 * expired publishes and clearing them. Every member returns an int, with results in out
 * parameters.
 */
using System; 
using System.Collections.Generic; using System.Text; using MelvoZa.Data.DataEntities; 
using MelvoZa.Document;

namespace MelvoZa.Managers.Publish
{
    public interface IEDoc2FilePublishManager
    {
        int CreateFilePublish(DmsFilePublishDataEntity entity);

        int ChangeFilePublish(DmsFilePublishDataEntity entity);

        /// <summary>
        /// Change and Check take the same code and file id list and both return canDownloadList.
        /// </summary>
        int ChangeFilesPublishDownloadTimes(string code,List<int> inList,out List<int> canDownloadList);
        int CheckFilesPublishDownloadTimes(string code, List<int> inList, out List<int> canDownloadList);

        int ChangeFilePublishDownloadTimes(DmsFilePublishFileListDataEntity entity);

        /// <summary>
        /// A publish can be cancelled by file id with user id, or by its code alone.
        /// </summary>
        int CancelFilePublish(int fileId, int userId);
        int CancelFilePublish(string code);

        int GetFilePublishInfo(int fileId, out DmsFilePublishDataEntity filePublishEntity);
        int GetFilePublishCode(int userId, int fileId, out string filePublishCode);
        int GetFilePublisInfoByCode(string code, out DmsFilePublishDataEntity entity);
        int GetPublishFilesByCode(string code, out List<IEDoc2FilePublishDetail> publishDetails);
        int GetFilePublishFileInfoByCode(string code, int fileId,out DmsFilePublishFileListDataEntity entity);
        int GetAllFilePublish(int userId, bool isViewAll, out List<DmsFilePublishDataEntity> filePublishEntityList);

        /// <summary>
        /// Pages by pageSize and pageNum and also returns totalCount.
        /// </summary>
        int GetFilePublishPageLimitList(int userId, string sortField, bool sortAsc, int pageSize, int pageNum, out List<DmsFilePublishDataEntity> filePublishEntityList, out int totalCount);

        int GetAllFilePublish(int userId, string fileName, int isOverdue, bool isViewAll, out List<DmsFilePublishDataEntity> filePublishEntityList);
        /// <summary>
        /// Unlike the overload above, pages by getNum and skipNum, sorts by orderField and
        /// orderDesc, and returns totalCount.
        /// </summary>
        int GetAllFilePublish_SYS(int userId, string fileName, int isOverdue, bool isViewAll,int getNum,int skipNum, string orderField, bool orderDesc, out List<DmsFilePublishDataEntity> filePublishEntityList, out int totalCount);

        int GetAllFilePublishCount(int userId, string fileName, int isOverdue, bool isViewAll, out int totalCount);

        //根据时间查询数据列表
        int GetExpirePublishFiles(DateTime expireDay,int size, out List<DmsFilePublishDataEntity> dmsFilePublishDataEntities);

        //根据code清理文件
        int ClearExpirePublishFilelist(List<string> publishCodeList);


        /// <summary>
        /// Takes the same entity list type that GetExpirePublishFiles returns.
        /// </summary>
        int ClearExpirePublishFiles(List<DmsFilePublishDataEntity> dmsFilePublishDataEntities);
    }
}
