/*
 * Declares the contract for publishing folders under a publish code, plus a separate mini publish
 * record keyed by publish code. It covers creation, change, cancellation, lookup by folder or
 * code, filtered and paged listing, and counting, listing and clearing expired folder publishes.
 * Every member returns an int.
 */
using System; 
using System.Collections.Generic; 
using System.Text; using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Publish
{
    public interface IEDoc2FolderPublishManager
    {
        int CreateFolderPublish(DmsFolderPublishDataEntity entity);

        int ChangeFolderPublish(DmsFolderPublishDataEntity entity);

        int CancelFolderPublish(int folderId, int userId);
        /// <summary>
        /// Unlike the code-only file cancel, this one also takes userId.
        /// </summary>
        int CancelFolderPublish(string code,int userId);

        int GetFolderPublishInfo(int folderId, out DmsFolderPublishDataEntity entity);
        int GetFolderPublisInfoByCode(string code, out DmsFolderPublishDataEntity entity);

        int GetFolderPublishCode(int userId, int folderId, out string folderPublishCode);

        int GetAllFolderPublish(int userId, bool isViewAll, out List<DmsFolderPublishDataEntity> folderPublishEntityList);

        /// <summary>
        /// Returns totalPageNum as well as totalCount.
        /// </summary>
        int GetFolderPublishPageLimitList(int userId, string sortField, bool sortAsc, int pageSize, int pageNum, out List<DmsFolderPublishDataEntity> filePublishEntityList, out int totalPageNum, out int totalCount);

        int GetAllFolderPublish(int userId, string folderName, int isOverdue, bool isViewAll, out List<DmsFolderPublishDataEntity> folderPublishEntityList);
        /// <summary>
        /// Pages by getNum and skipNum with orderField and orderDesc, and returns totalCount.
        /// </summary>
        int GetAllFolderPublish_SYS(int userId, string folderName, int isOverdue, bool isViewAll,int getNum,int skipNum, string orderField, bool orderDesc, out List<DmsFolderPublishDataEntity> folderPublishEntityList, out int totalCount);
        

        /// <summary>
        /// Mini publishes use their own entity type and are read, created, changed and cancelled by
        /// publishCode alone.
        /// </summary>
        int GetFolderMiniPublishByCode(string publishCode, out DmsFolderMiniPublishDataEntity folderMiniPublishEntity);

        int CreateFolderMiniPublish(DmsFolderMiniPublishDataEntity entity);

        int ChangeFolderMiniPublish(DmsFolderMiniPublishDataEntity entity);

        int CancelFolderMiniPublish(string publishCode);

        //根据时间查询数据数量
        int GetExpirePublishFolderCount(DateTime expireDay, out int totalCount);

        //根据时间查询数据列表
        int GetExpirePublishFolders(DateTime expireDay,int size,out List<DmsFolderPublishDataEntity> dmsFolderPublishDataEntities);

        /// <summary>
        /// Takes the same entity list type that GetExpirePublishFolders returns.
        /// </summary>
        int ClearExpirePublishFolders(List<DmsFolderPublishDataEntity> dmsFolderPublishDataEntities);
    }
}
