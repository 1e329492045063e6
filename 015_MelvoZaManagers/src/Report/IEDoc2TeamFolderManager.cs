using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Report
{
    /// <summary>
    /// Loads a team folder by id, returning a status.
    /// </summary>
    public interface IEDoc2TeamFolderManager
    {
        int GetTeamFolderById(int folderId, out DmsFolderDataEntity folderEntity);
    }
}
