/*
 * Contract for the document security strategy: whether it applies to a folder, and which folder
 * ids to keep hidden under a parent.
 */
using System.Collections.Generic;

namespace MelvoZa.Api.PermCtrl
{
    /// <summary>
    /// 文档密级策略设定
    /// </summary>
    public interface IDocSecurityDomainPermManager
    {
        bool EnabledStrategy(int folderId, string folderPath);

        List<int> GetCannotDispalyFolderIds(int parentFolderId);

        List<int> GetCannotDispalyChildrenFolderIds(int parentFolderId, string folderPath);
    }
}
