using System;
using System.Collections.Generic;
using MelvoZa.Api.PermCtrl.DocPerm;
using MelvoZa.Dto.Org.Api;

namespace MelvoZa.PermCtrl.DocPerm
{
    /// <summary>
    /// Entry-level permission storage. SetPermissions takes new, changed and deleted lists
    /// separately, so the caller must diff the entries first.
    /// </summary>
    public interface IDocPermEntryManager
    {

        
        /// <summary>
        ///     设置目录权限
        /// </summary>
        /// <param name="authorId">设置权限者</param>
        /// <param name="folderId">文件夹ID号</param>
        /// <param name="permNew">新增权限集合</param>
        /// <param name="permChange">变更权限集合</param>
        /// <param name="permDelete">删除权限集合</param>
        /// <exception cref="PriroRo2PermException">权限异常</exception>
        [Obsolete("使用SetPermissions代替")]
        int SetFolderPermissions(int authorId, int folderId, List<IDocPermissionEntry> permNew,
            List<IDocPermissionEntry> permChange, List<IDocPermissionEntry> permDelete);

        /// <summary>
        ///     设置文件权限
        /// </summary>
        /// <param name="authorId">设置权限者</param>
        /// <param name="fileId">文件ID</param>
        /// <param name="permNew">新增权限集合</param>
        /// <param name="permChange">变更权限集合</param>
        /// <param name="permDelete">删除权限集合</param>
        /// <exception cref="PriroRo2PermException">权限异常</exception>
        [Obsolete("使用SetPermissions代替")]
        int SetFilePermissions(int authorId, int fileId, List<IDocPermissionEntry> permNew,
            List<IDocPermissionEntry> permChange, List<IDocPermissionEntry> permDelete);

        /// <summary>
        /// Replaces the obsolete folder- and file-specific setters; PermDocInfo says which kind of
        /// document is targeted.
        /// </summary>
        int SetPermissions(PermDocInfo docInfo, int authorId, List<IDocPermissionEntry> permNew, List<IDocPermissionEntry> permChange, List<IDocPermissionEntry> permDelete);


        /// <summary>
        ///     获取文件夹权限操作赋权权限列表
        /// </summary>
        /// <param name="folderId">目录ID</param>
        /// <param name="folderPath">目录路径</param>
        /// <param name="creatorId">目录创建者ID</param>
        /// <param name="userId">被赋权用户ID（自己无法修改自己权限）</param>
        /// <param name="permissions">已存在的权限列表</param>
        /// <param name="hiddenPermissions">没有权限查看到的权限列表</param>
        /// <returns>记录数</returns>
        int GetFolderPermAssignList(int folderId, string folderPath, int creatorId, int userId,
            out List<IDocPermissionEntry> permissions, out List<IDocPermissionEntry> hiddenPermissions);

        /// <summary>
        ///     获取文件夹权限操作赋权权限列表
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folderPath"></param>
        /// <param name="inherited"></param>
        /// <param name="permissions"></param>
        /// <param name="assigned"></param>
        /// <returns></returns>
        int GetFolderPermAssignList(int folderId, string folderPath, bool inherited,
            out Dictionary<string, PermAssignInfo> permissions,
            bool assigned = false);

        /// <summary>
        /// Returns only the entries assigned to this folder, not those it inherits.
        /// </summary>
        List<PermEntryInfo> GetPermEntriesAssignedToFolder(int folderId);

        /// <summary>
        ///     获取文件权限操作赋权权限列表
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="folderPath">文件所在文件夹文件路径</param>
        /// <param name="creatorId">文件创建者ID</param>
        /// <param name="userId">被赋权用户ID（自己无法修改自己权限）</param>
        /// <param name="permissions">已存在的权限列表</param>
        /// <param name="hiddenPermissions">没有权限查看到的权限列表</param>
        /// <returns>记录数</returns>
        int GetFilePermAssignList(int fileId, string folderPath, int creatorId, int userId,
            out List<IDocPermissionEntry> permissions, out List<IDocPermissionEntry> hiddenPermissions);

        /// <summary>
        /// 获取文件权限操作赋权权限列表
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="folderPath"></param>
        /// <param name="inherited"></param>
        /// <param name="permListFinal"></param>
        /// <param name="assigned"></param>
        /// <returns></returns>
        int GetFilePermAssignList(int fileId, string folderPath, bool inherited,
            out Dictionary<string, PermAssignInfo> permListFinal, bool assigned = false);
        /// <summary>
        /// The file counterpart of GetPermEntriesAssignedToFolder: entries set on the file itself.
        /// </summary>
        List<PermEntryInfo> GetPermEntriesAssignedToFile(int fileId);

        /// <summary>
        /// Gets the permission entries for a user together with that user's organization
        /// memberships.
        /// </summary>
        List<PermEntryInfo> GetUserPerms(UserOrganizationInfo userOrgInfo);

        /// <summary>
        /// Marks permissions expired for the members given in the dictionary.
        /// </summary>
        void SetPermExpired(Dictionary<string, string> memberDic);

        /// <summary>
        /// Batch form for several folders, which avoids one lookup per folder.
        /// </summary>
        List<PermAssignInfo> GetPermEntriesToFolder(List<int> folderIds);
    }
}
