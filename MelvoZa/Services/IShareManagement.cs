/*
 * Creates, changes, lists and deletes shares, and answers permission checks on shared files and
 * folders. Shares are PriroRo2Share objects keyed by an int share id. AddShare hands that id back
 * with the shared document's name and id, and the lookups, deletion and permission checks take it
 * as input. Several listings come both paged and unpaged. A paged listing takes a page number, a
 * page size and often a sort field and direction, and returns a total count. A separate group of
 * methods manages permission scope records for members, each with an enable flag.
 */
using System.Collections.Generic;
using MelvoZa.Document;
using MelvoZa.Api.Security;
using MelvoZa.Share;
namespace MelvoZa.Services
{
    /// <summary>
    /// 共享管理接口
    /// </summary>
    public interface IShareManagement : IBaseManagement
    {
        /// <summary>
        /// shareId, docName and docId come back as out values, while msg is an input passed along
        /// with the share.
        /// </summary>
        int AddShare(string token, PriroRo2Share priroro2Share, out int shareId, string msg,out string docName,out int docId);
        int DelShareTomeRecord(string shareId,int userId);
        int GetMyShareList(string token,out List<PriroRo2Share> priroro2ShareList);

        /// <summary>
        /// Paged variant: pageNum and pageSize pick the slice, sortField and sortAsc set the order,
        /// and tatalCount reports the total across all pages.
        /// </summary>
        int GetMyShareList(string token, int pageNum, string sortField ,bool sortAsc , int pageSize, out List<PriroRo2Share> priroro2ShareList,out int tatalCount);

        int DeleteShare(string token,int shareId);

        /// <summary>
        /// Takes a user id and no token, unlike the token-based DeleteShare.
        /// </summary>
        int DeleteAllExpiredShare(int userId);

        /// <summary>
        /// The GetShareToMyList overloads differ in their parameters and in the type of their out
        /// list; this one pages by pageNum and pageSize and reports totalCount.
        /// </summary>
        int GetShareToMyList(string token, int pageNum, int pageSize,out List<PriroRo2Share> priroro2ShareList,out int totalCount);
        /// <summary>
        /// 共享给我（不分页）
        /// </summary>
        int GetShareToMyList(string token, out List<PriroRo2Share> priroro2ShareList);

        /// <summary>
        /// Adds a sharing-user id filter and a sort, and returns both the page count and the total
        /// item count.
        /// </summary>
        int GetShareToMyList(string token,int shareUserId, int pageNum, int pageSize,string sortOrder,bool sortDesc,
            out List<PriroRo2Share> priroro2ShareList, out int totalPageNum, out int tatalCount);

        /// <summary>
        /// 获取共享给自己的20160622
        /// </summary>
        int GetShareToMeList(string token, int shareUserId, int pageNum, int pageSize, string sortOrder, bool sortDesc,
    out List<PriroRo2Share> priroro2ShareList, out int totalPageNum, out int tatalCount);

        /// <summary>
        /// 根据共享Id  查询共享给我的 20160622
        /// </summary>
        int GetShareToMyByShaeId(string token, int shareUserId, out List<PriroRo2Share> priroro2ShareList);

        /// <summary>
        /// Takes an explicit userId alongside the token.
        /// </summary>
        int GetShareToMyList(string token,int userId, out List<PriroRo2Share> priroro2ShareList);

        /// <summary>
        /// 共享给我的人Id列表
        /// </summary>
       int GetShareToMyUser(string token,out int[] UserList);
       /// <summary>
       /// Returns Priroro2ShareToMe entries rather than PriroRo2Share, so the overload is chosen by the
       /// type of the out list.
       /// </summary>
       int GetShareToMyList(string token, out List<Priroro2ShareToMe> priroro2ShareList);

        int ChangeShare(string token, PriroRo2Share priroro2Share, string msg);

        /// <summary>
        /// Works from a file id and reports the affected share ids through the out list.
        /// </summary>
        int RemoveShareCache(string token,int fileId, out List<int> shareIds);

        int GetShareById(string token, int shareId, out PriroRo2Share priroro2Share);

        /// <summary>
        /// The answer comes back through the out isExistence flag, not through the return value.
        /// </summary>
        int IsExistenceShareRecord(int shareId,int userId, out bool isExistence);

        /// <summary>
        /// Paged overload. The fuller overload below also takes the current user id and returns the
        /// number of share users as well.
        /// </summary>
        int GetShareById(string token, int shareId, int pageSize, int pageNum, string sortOrder,
                                      bool sortDesc, bool isMyShare, out PriroRo2Share priroro2Share, out int totalCount);

        /// <summary>
        /// 获取共享文件夹信息
        /// </summary>
        /// <param name="shareId">共享ID</param>
        /// <param name="currentUserId">当前访问的共享用户Id</param>
        /// <param name="totalCount">共享文件个数</param>
        /// <param name="sharlistTotalCount">共享用户个数</param>
        int GetShareById(string token, int shareId, int pageSize, int pageNum, string sortOrder,
                                      bool sortDesc, bool isMyShare, int currentUserId, out PriroRo2Share priroro2Share, out int totalCount,out int sharlistTotalCount);

        int CalcSharePerm(string token,int shareId, int userId);


        /// <summary>
        /// 获取分享文件夹子文件和子文件夹
        /// </summary>
        /// <param name="token">用户信息，用于判断用户是否不停的刷新页面获取最底层文件或文件夹的权限</param>
        int GetFolderChildren(string token,int folderId, int pageNum, out int pageSize, out int totalCount, out List<IEDoc2Folder> listFolder, out List<IEDoc2File> listFile);

        /// <summary>
        /// 获取文件夹子文件和子文件夹
        /// </summary>
        /// <param name="token">用户信息，用于判断用户是否不停的刷新页面获取最底层文件或文件夹的权限</param>
        int GetFolderChildren(string token,int folderId, int pageNum, int pageSize, out int totalCount, out List<IEDoc2Folder> listFolder, out List<IEDoc2File> listFile);

        /// <summary>
        /// Unlike GetFolderChildren, also takes the share id and a sort field and direction.
        /// </summary>
        int GetShareFolderChildren(string token,int shareId,int folderId, int pageNum, int pageSize,string sortFiled,bool sortDesc, out int totalCount, out List<IEDoc2Folder> listFolder, out List<IEDoc2File> listFile);
        /// <summary>
        /// Returns only child folders, with no paging and no file list.
        /// </summary>
        int GetFolderChildrenFolder(string token, int folderId, out List<IEDoc2Folder> listFolder);

        int GetShareDocById(string token, int shareId, out List<PriroRo2ShareDoc> shareDoc);

        int GetShareByQuery(string token, string shareName, int isValidity, string userIds, out List<PriroRo2Share> priroro2ShareList);

        /// <summary>
        /// Returns only the matching share ids for the page, and userIds is passed as one string.
        /// The overload below adds sortType and sortBy and returns full PriroRo2Share objects
        /// instead.
        /// </summary>
        int GetShareByQueryAndLimit(string token, string shareName, int isValidity, string userIds, int pageNum, int pageSize, out List<int> dmsShareIds, out int totalCount);

        int GetShareByQueryAndLimit(string token, string shareName, int isValidity, string userIds, int pageNum, int pageSize, string sortType, string sortBy,out int totalCount, out List<PriroRo2Share> dmsShareList);
        /// <summary>
        /// 获取部分共享人给我的信息（分页）
        /// </summary>
        int GetShareToMySummaryList(string token, int pageNum, int pageSize, out int totalCount, out List<PriroRo2ShareToMeSummary> priroro2ShareList);
        /// <summary>
        /// 获取所有的共享信息（分页）
        /// </summary>
        int GetAllShareEntryByUserId(string token, int shareUserId, int pageNum, int pageSize,string sortField,bool sortdesc, out List<PriroRo2Share> priroro2ShareList, out int totalCount);

        /// <summary>
        /// Has exactly the same parameters as GetAllShareEntryByUserId above.
        /// </summary>
        int GetPagedShareEntryForH5ByUserId(string token, int shareUserId, int pageNum, int pageSize, string sortField, bool sortdesc, out List<PriroRo2Share> priroro2ShareList, out int totalCount);
        /// <summary>
        /// 添加共享权限控制数据
        /// </summary>
        int AddsharedPermissionScopeData(int memberId, int memberType, int operatorId, string permissionScope, bool isEnable);
        /// <summary>
        /// 更新共享权限控制数据
        /// </summary>
        int updateSharedPermissionScopeData(int Id, int userId, int memberType, int operatorId, string permissionScope, bool isEnable);
        /// <summary>
        /// 获取分页的共享权限控制列表
        /// </summary>
        int GetsharedPermissionScopeList(int pageNum, int pageSize,out List<PriroRo2SharePermissionScope> permissionScopeList, out int totalCount);
        /// <summary>
        /// 删除共享权限控制
        /// </summary>
        int deleteSharedPermissionScope(int Id, int operatorId);
        /// <summary>
        /// 启用禁用共享校验策略
        /// </summary>
        int IsEnableSharedPermissionScope(int Id, bool isEnable);
        /// <summary>
        /// 获取用户的权限控制
        /// </summary>
      int GetUserSharedPermissionScope(int userId, out List<PriroRo2UserPermissionScope> userPermissionScopeList);
       
        /// <summary>
        /// The token comes last here, and the result is returned directly as a bool.
        /// </summary>
        bool IsMatchSecStrategy(int fileSecurityLevelId,string token);
        /// <summary>
        /// The result lands in the out hashPerm; sharePerm and fileId are inputs to the check.
        /// </summary>
        int  HashSharePermission(string token, int shareId,int  sharePerm,int fileId,out  bool hashPerm);
        /// <summary>
        /// Identifies the share by a share code string rather than by an int share id.
        /// </summary>
        bool IsMatchSharePermission(int fileId,string shareCode,string token);

        /// <summary>
        /// 获取分享个人文件夹子文件和子文件夹
        /// </summary>
        int  GetSharePersonFolderChildren(string token, int folderId, int pageNum, int pageSize, string sortFiled, bool sortDesc, out int totalCount, out List<IEDoc2Folder> listFolder, out List<IEDoc2File> listFile);

        int ClearExpireShare(string token, int day);
    }
}
