/*
 * Declares data operations on per-user file permission rows, each addressed by the pair of file id
 * and user id. Rows are added, changed, read and removed by that pair, and can also be deleted by
 * file or by a query condition, counted per user, or fetched by file path or a list of file ids.
 */
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFileUserPermissionDataProvider
    ///</summary>
    public interface IDmsFileUserPermissionDataProvider
    {
        void Insert(DmsFileUserPermissionDataEntity entity);
        void DeleteByPrimaryKeys(int fileId, int userId);
        void Delete(string hqlWhere, IDictionary parameters);
        void DeleteByFileId(int fileId);
        void UpdateByPrimaryKeys(DmsFileUserPermissionDataEntity entity, int fileId, int userId);
        void ChangeFilePermOwner(int fileId, int oldUserId, int newUserId); 
        DmsFileUserPermissionDataEntity SelectByPrimaryKeys(int fileId, int userId);
        List<DmsFileUserPermissionDataEntity> SelectAll(bool isSortDesc);
        int FileUserPermissionCount(int userid);
        IList<DmsFileUserPermissionDataEntity> GetFileUserPermDataInfo(int userId, string filePath, bool ignoreNonePermEntry);
        List<int> GetChildrenFilePermCount(int parentFolderId);
        List<DmsFileUserPermissionDataEntity> SelectByFileIds(List<int> fileIds);
    }
}
