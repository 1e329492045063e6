/*
 * Declares data operations on per-user folder permission rows, each addressed by folder id and
 * user id, with the same set of operations as the file permission provider but applied to folders.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using System.Collections;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderUserPermissionDataProvider
    ///</summary>
    public interface IDmsFolderUserPermissionDataProvider
    {
        /// <summary>
        /// Takes both the old and the new user id along with the folder, so the caller must know
        /// the current holder before reassigning.
        /// </summary>
        void ChangeFolderPermOwner(int folderId, int oldUserId, int newUserId);

        void Insert(DmsFolderUserPermissionDataEntity entity);
        void DeleteByPrimaryKeys(int folderId, int userId);
        void Delete(string hqlWhere, IDictionary parameters);
        void UpdateByPrimaryKeys(DmsFolderUserPermissionDataEntity entity, int folderId, int userId);
        DmsFolderUserPermissionDataEntity SelectByPrimaryKeys(int folderId, int userId);
        List<DmsFolderUserPermissionDataEntity> SelectAll(bool isSortDesc);
        int FolderUserPermissionCount(int userid);
        IList<DmsFolderUserPermissionDataEntity> GetFolderUserPermDataInfo(int userId, string folderPath);
        List<int> GetChildrenFolderPermCount(int parentFolderId);
        List<DmsFolderUserPermissionDataEntity> SelectByFolderIds(List<int> folderIds);


    }
}
