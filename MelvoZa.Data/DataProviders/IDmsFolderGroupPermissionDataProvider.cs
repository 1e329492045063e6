/*
 * Declares data operations on folder permission rows granted to members, where a row is addressed
 * by three values: folder id, member type and member id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    ///<b>Summary:</b>
    ///No description for DmsFolderGroupPermissionDataProvider
    ///</summary>
    public interface IDmsFolderGroupPermissionDataProvider
    {
        void Insert(DmsFolderGroupPermissionDataEntity entity);
        void DeleteByPrimaryKeys(int folderId, int permMemberType,int permMemberId);
        void UpdateByPrimaryKeys(DmsFolderGroupPermissionDataEntity entity, int folderId, int permMemberType,int permMemberId);
        DmsFolderGroupPermissionDataEntity SelectByPrimaryKeys(int folderId, int permMemberType,int permMemberId);
        List<DmsFolderGroupPermissionDataEntity> SelectAll(bool isSortDesc);
        /// <summary>
        /// Lookups take a member type along with the member id, because the member id alone is only
        /// one part of the three-part key.
        /// </summary>
        IList<DmsFolderGroupPermissionDataEntity> GetFolderGroupPermDataInfo(int memberType, int memberId, string folderPath);
        List<int> GetChildrenFolderPermCount(int parentFolderId);
        List<DmsFolderGroupPermissionDataEntity> SelectByFolderIds(List<int> folderIds);
    }
}
