using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// 文件夹讨论区Manager
    /// </summary>
    public interface IEDoc2FolderCommentManager
    {
        /// <summary>
        /// 增加一条讨论Comment
        /// </summary>
        /// <param name="folderCommentDataEntity">FolderComment</param>
        /// <returns>int</returns>
        int AddFolderComment(DmsFolderCommentDataEntity folderCommentDataEntity);

        /// <summary>
        /// 删除一条讨论
        /// </summary>
        /// <param name="folderCommentId">FolderComment ID</param>
        /// <returns>int</returns>
        int DeleteFolderComment(int folderCommentId);
        /// <summary>
        /// 删除一个文件夹的所有 评论以及讨论
        /// </summary>
        /// <param name="folderId">文件夹ID</param>
        /// <returns>int</returns>
        int DeleteFolderCommentsByFolderId(int folderId);

        /// <summary>
        /// 删除用户的所有 评论和讨论
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns>int</returns>
        int DeleteFolderCommentsByUserId(int userId);

        /// <summary>
        /// 修改一条评论记录
        /// </summary>
        /// <param name="folderCommentId">评论ID</param>
        /// <param name="folderCommentDataEntity">内容</param>
        /// <returns>int</returns>
        int ChangeFolderComment(int folderCommentId, DmsFolderCommentDataEntity folderCommentDataEntity);

        /// <summary>
        /// 通过 评论ID 获取一条评论记录
        /// </summary>
        /// <param name="folderCommentId">folderCommentID</param>
        /// <param name="folderCommentDataEntity">folderComment</param>
        /// <returns>RestErrorCode.OK 成功</returns>
        int GetFolderCommentById(int folderCommentId, out DmsFolderCommentDataEntity folderCommentDataEntity);

        /// <summary>
        /// 通过文件夹ID 得到该文件夹评论列
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="folderCommentList">folderCommentList</param>
        /// <returns>RestErrorCode.OK 成功</returns>
        int GetFolderCommentsByFolderId(int folderId, out List<DmsFolderCommentDataEntity> folderCommentList);

        /// <summary>
        /// 通过文件夹ID 得到该文件夹评论列
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="folderCommentList">folderCommentList</param>
        /// <returns>RestErrorCode.OK 成功</returns>
        int GetFolderCommentsByFolderId(int folderId, int start, int pageSize, out List<DmsFolderCommentDataEntity> folderCommentList, out int totalCount);

        /// <summary>
        /// 获取文件夹评论的数量
        /// </summary>
        /// <param name="folderId">文件夹Id</param>
        /// <param name="folderCommentCount">评论数量</param>
        /// <returns>RestErrorCode.OK 成功</returns>
        int GetFolderCommentsCountByFolderId(int folderId, out int folderCommentCount);

        /// <summary>
        /// 通过用户ID 得到该文件夹评论列
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="folderCommentList">folderCommentList</param>
        /// <returns>RestErrorCode.OK 成功</returns>
        int GetFolderCommentsByUserId(int userId, out List<DmsFolderCommentDataEntity> folderCommentList);

        /// <summary>
        /// 查询用户的评论
        /// </summary>
        int SelectComments(int userId, int day, out List<DmsFolderCommentDataEntity> folderCommentList);

        /// <summary>
        /// 获取该用户的反馈评论
        /// </summary>
        List<DmsFolderCommentDataEntity> GetFeedbackListByUserId(int userId);

        /// <summary>
        /// 获取该用户的所有评论
        /// </summary>
        List<DmsFolderCommentDataEntity> GetCommentOnListByUserId(int userId);
    }
}
