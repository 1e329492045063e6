/*
 * Declares folder and file security-level operations and enterprise strategy operations, and every
 * method takes a token first. Folder strategies are both set and read by folder id. Files are only
 * queried: their strategy, their enterprise permission and whether they are encrypted. Conditions
 * are written one at a time but read back for a folder as a list. They can be removed one by one
 * by condition id, or all together by folder id.
 */
using System.Collections.Generic;
using MelvoZa.Security;

namespace MelvoZa.Services
{
    /// <summary>
    /// Extends IBaseManagement, and the service factory hands it out through GetSecurityManagement
    /// by instance name.
    /// </summary>
    public interface ISecurityManagement : IBaseManagement
    {
        /// <summary>
        /// 获取文件夹密级
        /// </summary>
        int GetFolderSecurityStrategy(string token,int folderId, out MelvoZa.Security.FolderSecurityStrategy strategyOut);

        /// <summary>
        /// 设置文件夹密级
        /// </summary>
        int SetFolderSecurityStrategy(string token,int folderId, MelvoZa.Security.FolderSecurityStrategy strategy);

        /// <summary>
        /// 获取文件密级
        /// </summary>
        int GetFileSecurityStrategy(string token,int fileId, out MelvoZa.Security.SecurityStrategy strategyOut);

        /// <summary>
        /// 获取离线使用文档
        /// </summary>
        int ApplyOfflineDocument(string token, int fileId, int fileVerId, MelvoZa.Security.OfflinePurpose purpose, string remark, 
            MelvoZa.Security.SecurityStrategy strategy, out MelvoZa.Security.SecurityStrategy strategyOut);

        /// <summary>
        /// 设置文件夹的企业安全策
        /// </summary>
        int SetFolderQySecurityStrategy(string token, FolderQySecurityStrategy strategy);

        /// <summary>
        /// Stores a single condition. GetQyCondition reads them back for a whole folder.
        /// </summary>
        int SetQyCondition(string token, SecQyCondition qyCondtion);

        /// <summary>
        /// 获取文件夹的企业安全策
        /// </summary>
        int GetFolderQyStrategy(string token, int folderId, out FolderQySecurityStrategy qySecurityStrategy);

        /// <summary>
        /// Returns a list because the lookup is by folder, and DeleteQyConditionById removes the
        /// entries one by one.
        /// </summary>
        int GetQyCondition(string token, int folderId, out List<SecQyCondition> secQyConditionList);

        /// <summary>
        /// 获取文件的企业安全策权限
        /// </summary>
        int GetFileQyPermission(string token, int fileId, out int permission);

        /// <summary>
        /// 删除安全策
        /// </summary>
        int DeleteQyConditionById(string token, int conditionId);

        /// <summary>
        /// 删除安全策
        /// </summary>
        int DeleteQyConditionByFolderId(string token, int folderId);


        /// <summary>
        /// 文件或文件夹是否启用过企业安全策略
        /// </summary>
        int isSecEnabled(string token, int folderId);

        /// <summary>
        /// 安全域和企业安全策略匹配，判断本地文件是否能上服务器
        /// </summary>
        bool isSecEnabledUpSvrFile(string token, int folderId);

        /// <summary>
        /// 解析和合并企业安全策略，告知客户端是否是加密的文件
        /// </summary>
        bool IsMeetEncryptionCondition(string token, int fileId);

    }
}
