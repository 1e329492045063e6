/*
 * Stores folder grades: a folder-level grade set by a user and read back as a single entity, plus
 * per-user grade records listed either by folder or by user.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;


namespace MelvoZa.Managers.Document
{
    /// <summary>
    /// Folder-level grades and per-user grades use two separate entity types.
    /// </summary>
    public interface IEDoc2FolderGradeManager
    {

        /// <summary>
        /// 设置FolderGrade
        /// </summary>
        int SetFolderGrade(int userId, int folderId, int grade);

        /// <summary>
        /// 得到某文件夹的Grade
        /// </summary>
        int GetFolderGrade(int folderId, out DmsFolderGradeDataEntity folderGradeEntity);


        /// <summary>
        /// Takes no filter and returns every folder's grade entity through the out list.
        /// </summary>
        int GetFolderGradeAll(out List<DmsFolderGradeDataEntity> folderGradeEntityList);

        //获取团队评分
        int GetFolderUserGradeByFolderId(int folderId, out List<DmsUserFolderGradeDataEntity> userFolderGradeEntityList);

        //获取用户评分
        int GetFolderUserGradeByUserId(int userId, out List<DmsUserFolderGradeDataEntity> userFolderGradeEntityList);

        /// <summary>
        /// 删除文件夹评分
        /// </summary>
        int DeleteFolderGrade(int folderId);


    }
}
