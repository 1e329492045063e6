/*
 * Declares one call that fetches a folder entity by folder id through an out parameter.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Report
{
    public partial interface IEDoc2TeamFolderManager
    {
        int GetTeamFolderById(int folderId, out DmsFolderDataEntity folderEntity);
    }
}
