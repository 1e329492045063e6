/*
 * Declares the sharing contract: shares owned by a user, their members and shared documents,
 * share-to-me entries seen by recipients, and expiry cleanup. AddShare passes back the new
 * shareId; members, documents and share-to-me entries are attached by separate calls. Reads come
 * unpaged or paged, with a total count, across several overlapping overloads. Cleanup fetches
 * expired shares and then clears members, documents, share-to-me rows and the shares themselves.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataEntities;

namespace MelvoZa.Managers.Share
{
    public interface IEDoc2ShareManager
    {
        int GetShareMemberByShareId(int shareId, out List<DmsShareMemberDataEntity> shareMemberEntityList);
        /// <summary>
        /// GetShareByUser has three overloads: unpaged, sorted by sortField, and paged by pageNum
        /// and pageSize with totalCount.
        /// </summary>
        int GetShareByUser(int userId, out List<DmsShareDataEntity> shareEntityList);
        /// <summary>
        /// 获取共享给我并且是来自UserId的共享列表
        /// </summary>
        int GetShareToMeByUser(int userId, int toUserId, out List<DmsShareDataEntity> shareEntityList);
        int GetShareMemberByShareIds(List<int> shareIds, out List<DmsShareMemberDataEntity> shareMemberEntityList);
        /// <summary>
        /// sortAsc here means ascending when true, the opposite sense of the sortDesc flag used by
        /// GetShareDocById and GetShareById.
        /// </summary>
        int GetShareByUser(int userId, string sortField, bool sortAsc, out List<DmsShareDataEntity> shareEntityList);
        int WrapGetShareByUser(int userId, string sortField, bool sortAsc, out List<DmsShareDataEntity> shareEntityList, out int totalCount);
        /// <summary>
        /// The argument order is pageSize then pageNum, the reverse of the paged GetShareByUser and
        /// GetShareToMeByPage, so positional arguments are easy to swap.
        /// </summary>
        int WrapGetShareByUserByPage(int userId, string sortField, bool sortAsc, int pageSize, int pageNum, out List<DmsShareDataEntity> shareEntityList, out int totalCount);
        int GetShareDocById(int shareId, out List<DmsShareDocDataEntity> shareDocEntityList);
        int GetShareDocById(int shareId, int pageSize, int pageNum, string sortOrder, bool sortDesc, bool isMyShare, out List<DmsShareDocDataEntity> shareDocEntityList, out int totalCount);
        /// <summary>
        /// Rows come back as name-to-value dictionaries rather than entities, and the share entity
        /// is passed alongside its id.
        /// </summary>
        List<Dictionary<string, object>> GetShareListById(int shareId, int pageSize, int pageNum, string sortOrder, bool sortDesc, DmsShareDataEntity share, out int totalCount);
        int getSharelistTotalCount(int shareId, out int totalCount);
        /// <summary>
        /// userIds is a single string rather than a list of ints.
        /// </summary>
        int GetShareByQuery(int isValidity, string userIds, out List<DmsShareDataEntity> shareDocEntityList);
        int AddShare(DmsShareDataEntity shareEntity, out int shareId);
        int GetAllExpiredShareByUserId(int UserId, out List<DmsShareDataEntity> shareList);
        int AddShareMember(DmsShareMemberDataEntity shareMemberEntity);
        int AddShareDoc(DmsShareDocDataEntity shareDocEntity);
        int ChangeShare(int shareId, DmsShareDataEntity shareEntity);
        int DeleteShare(int shareId);
        /// <summary>
        /// This takes a shareId, not a document id; documents are removed by file or folder through
        /// the next two methods.
        /// </summary>
        int DeleteShareDoc(int shareId);

        int DeleteShareDocByDocFile(int fileId);
        int DeleteShareDocByDocFolder(int folderId);
        int DeleteShareMember(int shareId);
        int GetAllShare(out List<DmsShareDataEntity> shareEntityList);
        int GetShareToMeList(int userId, out List<ShareListDataEntity> shareList);
        int ExsitShareDocByShareId(int shareId, out bool exist);
        /// <summary>
        /// This passes back one shareId for a file, while GetAllShareByDocFile passes back a list
        /// of share ids.
        /// </summary>
        int GetShareByDocFile(int fileId, out int shareId);
        int GetAllShareByDocFile(int fileId, out List<int> shareIds);
        int GetShareByDocFolder(int folderId, out int shareId);
        /// <summary>
        /// Both totalPageNum and the total row count come back, with pageNum placed before
        /// sortField and pageSize last.
        /// </summary>
        int GetShareMenberToMe(int userId, int shareUserId, int pageNum, string sortField, bool sortAsc, int pageSize, out List<DmsShareDataEntity> list, out int totalPageNum, out int tatalCount);
        int GetShareMenberToMeOne(int userId, int shareUserId, out List<DmsShareToMeDataEntity> list);

        #region 我的共享

        /// <summary>
        /// Takes the shareId, a userId, and the sharing user's id and name as plain values rather
        /// than an entity.
        /// </summary>
        int AddShareMemberToMe(int shareId, int userId, int shareuserid, string shareusername);
        int DeleteShareMemberToMe(int shareId);
        int GetShareMenberToMe(int userId, out List<DmsShareToMeDataEntity> list);
        int GetShareMenberToMeByShareId(int userId, int shareId, out List<DmsShareToMeDataEntity> list);

        int GetShareById(int shareId, out DmsShareDataEntity dmsShare);
        /// <summary>
        /// This overload pages a user's shares instead of reading one share, and passes back
        /// totalPageNum and totalCount.
        /// </summary>
        int GetShareById(int userId, int pageNum, string sortField, bool sortDesc, int pageSize, out List<DmsShareDataEntity> dmsShare, out int totalPageNum, out int totalCount);

        /// <summary>
        /// 查看当前用户的共享
        /// </summary>
        int GetShareId(int userId, int shareUserId, int pageNum, string sortField, bool sortDesc, int pageSize, out List<DmsShareDataEntity> dmsShare, out int totalPageNum, out int totalCount);

        int GetShareMenberToMeMemberByShareId(int shareId, out List<DmsShareToMeDataEntity> list);

        /// <summary>
        /// 分页获取共享给我的信息
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="pageNum">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="totalCount">总数</param>
        /// <param name="list">共享给我的列表</param>
        int GetShareToMeByPage(int userId, int pageNum, int pageSize, out int totalCount, out List<DmsShareToMeDataEntity> list);

        /// <summary>
        /// 分页获取共享信息
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="pageNum">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="totalCount">总数</param>
        /// <param name="list">共享列表</param>
        int GetShareByUser(int userId, int pageNum, int pageSize, out int totalCount, out List<DmsShareDataEntity> list);

        int GetShareMenberToMeCount(out int total);
        #endregion


        #region 删除任务需要

        /// <summary>
        /// 获取所有共享给我的列表
        /// </summary>
        int GetAllShareToMeList(int userId, out List<PriroRo2ShareSummaryEntity> list);

        #endregion


        /// <summary>
        /// 根据Share_user获取的列表
        /// </summary>
        int GetShareToMeListByUserId(int userId, int shareUserId, out List<ShareListDataEntity> shareList);

        /// <summary>
        /// 获取共享给我的列表(带条件、分页)
        /// </summary>
        /// <param name="userId">当前登录用户</param>
        /// <param name="shareUserId">共享人</param>
        /// <param name="orderBy">排序</param>
        /// <param name="sortDesc">排序（降序、升序）</param>
        /// <param name="pageNum">第几页</param>
        /// <param name="pageSize">每页数量</param>
        int GetShareToMePagedListForH5ByUserId(int userId, int shareUserId, string orderBy, bool sortDesc, int pageNum, int pageSize, out List<ShareListDataEntity> shareList);

        /// <summary>
        /// This is the first step of expiry cleanup: expireDay and size are passed through to
        /// select a batch, and the resulting list feeds the Clear calls below.
        /// </summary>
        int GetExpireShare(DateTime expireDay, int size, out List<DmsShareDataEntity> shareEntityList);
        /// <summary>
        /// The member, doc and share-to-me Clear calls take share id lists, while ClearShare takes
        /// the entity list, so callers derive the ids from the GetExpireShare result.
        /// </summary>
        int ClearShareMember(List<int> shareIdlist);
        int ClearShareDoc(List<int> shareIdList);
        int ClearShareTome(List<int> shareIdList);
        int ClearShare(List<DmsShareDataEntity> shareEntityList);
    }
}
