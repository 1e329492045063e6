/*
 * Declares create, change, delete and query operations for file comments, keyed by comment id,
 * file id or user id. Deletes can remove one comment, or every comment of a file or of a user.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileCommentManager
    {
        int AddFileComment(DmsFileCommentDataEntity fileCommentDataEntity);

        int DeleteFileComment(int fileCommentId);
        int DeleteFileCommentsByFileId(int fileId);
        int DeleteFileCommentsByUserId(int userId);

        int ChangeFileComment(int fileCommentId, DmsFileCommentDataEntity fileCommentDataEntity);

        int GetFileCommentById(int fileCommentId, out DmsFileCommentDataEntity fileCommentDataEntity);
        int GetFileCommentsByFileId(int fileId, out List<DmsFileCommentDataEntity> fileCommentList);
        /// <summary>
        /// Paged overload: start and pageSize pick the slice, and totalCount gives the full number
        /// so callers can page on.
        /// </summary>
        int GetFileCommentsByFileId(int fileId, int start, int pageSize, out List<DmsFileCommentDataEntity> fileCommentList, out int totalCount);

        int GetFileCommentsAndReplayByFileId(int fileId, out List<DmsFileCommentDataEntity> fileCommentList, bool bTimeAsc = false);

        int GetFileCommentsCountByFileId(int fileId, out int count);
        int GetFileCommentsByUserId(int userId, out List<DmsFileCommentDataEntity> fileCommentList);
        int SelectComments(int userId, int day, out List<DmsFileCommentDataEntity> fileCommentList);

        /// <summary>
        /// These two return the list itself rather than an int with an out parameter.
        /// </summary>
        List<DmsFileCommentDataEntity> GetFeedbackListByUserId(int userId);
        List<DmsFileCommentDataEntity> GetCommentOnListByUserId(int userId);
    }
}
