/*
 * Declares team folder listing and folder size quota updates. All three list members page by
 * pageNum and pageSize, sort by a field, and return totalCount and the rows through out
 * parameters.
 */
using System;
using System.Collections.Generic;

using MelvoZa.Data.DataEntities;

using MelvoZa.Statistics;
namespace MelvoZa.Managers.Report
{
    public partial interface IEDoc2TeamFolderManager
    {
        int GetTeamFolderList(
            int pageNum,
            int pageSize,
            string sortField,
           bool sortDesc,
            string teamName,
            int ownerId,
            int userId,
            out int totalCount,
            out List<IRptTeamFolderAndUserCount> listTeamFolder);

        /// <summary>
        /// Same parameters as GetTeamFolderList; only the member name differs.
        /// </summary>
        int GetTeamFolderListExceptQuited(
            int pageNum,
            int pageSize,
            string sortField,
           bool sortDesc,
            string teamName,
            int ownerId,
            int userId,
            out int totalCount,
            out List<IRptTeamFolderAndUserCount> listTeamFolder);

        /// <summary>
        /// Takes ownerIds as a string, not a single int ownerId, and adds an optional time range, a
        /// size range and a state filter.
        /// </summary>
        int GetTeamFolderListExceptQuited(
            int pageNum,
            int pageSize,
            string sortField,
           bool sortDesc,
            string teamName,
            string ownerIds,
            int userId,
             DateTime? startTime,
            DateTime? endTime,
            long startSize,
            long endSize,
            int state,//文件夹状态 0全部,
            out int totalCount,
            out List<IRptTeamFolderAndUserCount> listTeamFolder);


        int UpdateTeamFolderMaxSize(int teamId, long folderMaxSize);

        /// <summary>
        /// Takes both a new size and an old size, unlike UpdateTeamFolderMaxSize, which is keyed by
        /// teamId.
        /// </summary>
        int UpdateTeamFolderMaxSizeExceptSet(long folderMaxSize, long oldSize);
    }
}
