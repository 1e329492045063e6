/*
 * Declares the team operations: looking up teams by id, folder, owner or id list, reading icons,
 * creating, updating and deleting teams, and handling team notices. Every member returns an int
 * and passes any fetched data back through out parameters.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2TeamManager
    {
        /// <summary>
        /// Takes no filter argument.
        /// </summary>
        int GetTeamList(out List<DmsTeamDataEntity> teamList);

        //获取组织信息
        int GetTeamByTeamId(int teamId, out DmsTeamDataEntity team);

        /// <summary>
        /// Finds a single team from a folder id rather than a team id.
        /// </summary>
        int GetTeamByFolderId(int folderId, out DmsTeamDataEntity team);

        //根据队伍Id获取队伍图标
        int GetTeamIconByTeamId(int teamId, out byte[] teamIcon);

        /// <summary>
        /// Takes the ids as one string and returns team entities, unlike GetTeamIconByTeamId, which
        /// returns raw bytes.
        /// </summary>
        int GetTeamIconByTeamIds(string teamIds, out List<DmsTeamDataEntity> teamList);

        //根据人员Id获取队伍列表
        int GetTeamListByOwnerId(int userId, out List<DmsTeamDataEntity> teamList);

        //根据人员Id获取队伍数量
        int GetTeamCountByOwnerId(int userId, out int teamCount);

        //获取文件破组织列表根据teamIds
        int GetAllTeamListByTeamIds(string teamIds, out List<DmsTeamDataEntity> teamList);

        /// <summary>
        /// Folder-id counterpart of GetAllTeamListByTeamIds, with the ids also passed as one
        /// string.
        /// </summary>
        int GetAllTeamListByFolderIds(string folderIds, out List<DmsTeamDataEntity> teamList);

        //新建团队
        int CreateTeam(DmsTeamDataEntity team, out int teamId);

        //更新团队
        int UpateTeamByTeamId(int teamId, DmsTeamDataEntity team);

        //删除团队
        int DeleteTeamByTeamId(int teamId);

        /// <summary>
        /// Gives back no new notice id.
        /// </summary>
        int AddTeamNotice(DmsTeamNoticeDataEntity teamNotice);

        /// <summary>
        /// The notice id is a string, while team ids are ints.
        /// </summary>
        int DelTeamNotice(string noticeId);

        /// <summary>
        /// Paged by pageNum and pageSize, with totalCount returned alongside the page.
        /// </summary>
        int GetTeamNotice(int teamId, int pageNum, int pageSize, out int totalCount, out IList<DmsTeamNoticeDataEntity> teamNotice);

        
    }
}
