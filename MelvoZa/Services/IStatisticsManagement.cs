/*
 * Reports activity: uploaded files, comments, group comments, operation rankings and feedback.
 * Most queries come in four forms: a "My" form for the caller and a form taking a userId for
 * another user, each both paged with a total count and unpaged. The int day argument sets the time
 * span for the upload and comment queries.
 */
using MelvoZa.Statistics;
using System.Collections.Generic;
using MelvoZa.Document;
using MelvoZa.Services;
using System;

namespace MelvoZa.Services
{
    public interface IStatisticsManagement : IBaseManagement
    {
        int GetMyUploadFileListPages(string token, int day, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> files);
        int GetMyUploadFileList(string token, int day, out List<IEDoc2File> files);
        int GetUploadFileListPages(string token, int userId, int day, int pageNum, int pageSize, out int totalCount, out List<IEDoc2File> files);
        int GetUploadFileList(string token, int userId, int day, out List<IEDoc2File> files);//获取当前用户指定时间的某用户上传文档(自动服务器分割)

        int GetMyCommentPages(string token, int day, int objectType, int pageNum, int pageSize, out int totalCount, out List<CommentInfo> list);
        int GetCommentPages(string token, int userId, int day, int objectType, int pageNum, int pageSize, out int totalCount, out List<CommentInfo> list);//获取当前用户指定时间的受检查用户文档评论(自动服务器分割)
        /// <summary>
        /// objectType comes before day here, the reverse of the paged GetMyCommentPages. Both are
        /// int, so swapping them still compiles.
        /// </summary>
        int GetMyCommentList(string token, int objectType, int day, out List<CommentInfo> list);
        int GetCommentList(string token, int userId, int objectType, int day, out List<CommentInfo> list);

        int GetMyGroupCommentPages(string token, int day, int objectType, int pageNum, int pageSize, out int totalCount, out List<GroupCommentInfo> list);
        int GetGroupCommentPages(string token, int userId, int day, int objectType, int pageNum, int pageSize, out int totalCount, out List<GroupCommentInfo> list);
        /// <summary>
        /// Like GetMyCommentList, this takes objectType before day, unlike the paged group-comment
        /// methods.
        /// </summary>
        int GetMyGroupCommentList(string token, int objectType, int day, out List<GroupCommentInfo> list);
        int GetGroupCommentList(string token, int userId, int objectType, int day, out List<GroupCommentInfo> list);

        /// <summary>
        /// Returns at most the top entries as ranked by rankType and optType, through the out list.
        /// </summary>
        int GetRankByCondition(string token, int topN, int rankType, int optType, out List<IRptFileOptRank> listFileOptRank);//获取指定时间的优秀上传者排排行榜
        int GetRecentOptRankPages(string token, int pageNum, int pageSize, int rankType, int optType, out int totalCount, out List<IRptFileRecentOptRank> listFileRecentOptRank);

        int GetOptLivenessTopUsergroup(string token, int optType, out List<IRptUsergroupliveness> listUsergrouplivenessOut);  //获取指定时间活跃工作组(系统)
        /// <summary>
        /// (按上传时间来统计)获取文件夹下的指定类型前几的文档
        /// </summary>
        int GetRecentOptFileByFolderId(string token, int topNum, int folderId, int optType, out List<IEDoc2File> files);
        /// <summary>
        /// Unlike the day-based methods, takes explicit begin and end DateTime bounds plus a folder
        /// id.
        /// </summary>
        int GetDocumentOptByRankType(string token, int pageNum, int pageSize, int folderId, DateTime benginTime, DateTime endTime, int optType, out int totalCount, out List<IEDoc2File> listFile);

        /// <summary>
        /// The count comes back through totalCount rather than as the return value.
        /// </summary>
        int GetFileCommentsCountByFileId(string token, int fileId, out int totalCount);


        int GetPagedFeedbackList(string token, int pageNum, int pageSize, out int totalCount, out List<CommentInfo> commentList);
        int GetPagedCommentOnList(string token, int pageNum, int pageSize, out int totalCount, out List<CommentInfo> commentList);
    }
}
