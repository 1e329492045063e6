/*
 * Defines team insert, entity-keyed update and full read, plus reads of a team icon and team
 * folder entries.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsTeamDataProvider
    {
        object Insert(DmsTeamDataEntity entity);

        void UpdateByPrimaryKeys(DmsTeamDataEntity entity);

        List<DmsTeamDataEntity> SelectAll(bool isSortDesc);

        /// <summary>
        /// Returns the icon as a raw byte array for the given teamId.
        /// </summary>
        byte[] SelectTeamIconByTeamId(int teamId);

        List<DmsTeamFolderDicDataEntity> SelectTeamFolderDicCustom(int userId, int folderId);
    }
}
