/*
 * Declares access to permission types for an instance and to per-user document permission entries
 * on folders and files.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Permission
{
    public interface IEDoc2PermissionManager
    {
        int GetPermissionTypes(int instanceId, out List<DmsPermissionDataEntity> permissionTypes);

        /// <summary>
        /// ResetPermissionTypes and SetPermissionType take a token alongside the instance id.
        /// </summary>
        int ResetPermissionTypes(string token, int instanceId);

        int SetPermissionType(string token, int instanceId, int index, int sordOrder, int level);

        int GetFolderUserPermByUserId(int userId, out List<DmsDocPermissionDataEntity> listEntity);

        int GetFileUserPermByUserId(int userId, out List<DmsDocPermissionDataEntity> listEntity);

        /// <summary>
        /// The only member that returns a bool directly instead of an int with out data.
        /// </summary>
        bool IsExistsFolderUserPerm(int folderId, int userId);
    }
}
