/*
 * Declares the operation-log contract, split into partial interface blocks for files, folders,
 * users and teams. Most AddLogFor methods take the acting user, an operation result, the target's
 * id and name, its parent's id and name, a content string and a client IP, and each returns an
 * int. Permission changes come in pairs: a CreateLogFor method takes no IP and returns a
 * LogOperationDataEntity, while the matching AddLogFor method takes an IP and returns an int. Two
 * query methods return filtered, paged results with a total count.
 */
namespace MelvoZa.Managers.Log
{
    using System;
    using System.Collections.Generic;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Dto.Org;
    using MelvoZa.Message;

    public partial interface IEDoc2OperationLogManager
    {
        /// <summary>
        /// Takes an already populated entity, unlike the AddLogFor helpers, which take the fields
        /// separately.
        /// </summary>
        int AddOperationLog(LogOperationDataEntity entity);

        /// <summary>
        /// The optional code defaults to an empty string, so callers without one can omit it.
        /// </summary>
        int AddLogForFileAdd(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, string ip, string code = "");

        /// <summary>
        /// 给管理端使用的删除方法（device逻辑与云端不同）
        /// </summary>
        int AddLogForFileDelete(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// Differs from the overload above only by the extra int optType placed before ip, so
        /// positional callers must keep that order.
        /// </summary>
        int AddLogForFileDelete(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, int optType, string ip);

        /// <summary>
        /// Write, read, download and collect logs take no optTime, unlike the add, delete, copy and
        /// move variants.
        /// </summary>
        int AddLogForFileWrite(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, string ip);

        int AddLogForFileRead(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, string ip);

        /// <summary>
        /// Copy and move take a destination id and name in addition to the source parent, so both
        /// ends of the transfer are passed in.
        /// </summary>
        int AddLogForFileCopy(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, int destId, string destName, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// sourceParentFolderPath is optional and defaults to null; the same optional parameter
        /// appears on AddLogForFolderMove.
        /// </summary>
        int AddLogForFileMove(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, int destId, string destName, string optContent, DateTime optTime, string ip, string sourceParentFolderPath = null);

        int AddLogForFilePropertyChange(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        int AddLogForFileVersionAdd(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// Takes a list of IPermssionEntryOpt entries and the client type instead of a file name
        /// and parent; CreateLogForFilePermissionChange has the same inputs minus ip and returns
        /// the entity instead of an int.
        /// </summary>
        int AddLogForFilePermissionChange(int userId, int optResult, int FileId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, string ip, AuthenticationClientType clientType);

        LogOperationDataEntity CreateLogForFilePermissionChange(int userId, int optResult, int FileId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, AuthenticationClientType clientType);

        /// <summary>
        /// Both code and ip are optional here and ip comes last, unlike most methods, where ip is
        /// required.
        /// </summary>
        int AddLogForFilePreview(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, string code = "", string ip = "");

        int AddLogForFileDownload(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, string ip);

        int AddLogForFileCollect(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, string ip);

        int AddLogForFileComment(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// The caller supplies the operation type as nOptType; fileName is optional and defaults to
        /// an empty string.
        /// </summary>
        int AddLogForFileCommonOpt(int userId, int optResult, int fileId, int nOptType, string optContent, DateTime optTime, string ip, string fileName = "");

        /// <summary>
        /// Offline permission changes mirror the regular permission pair: this method takes ip and
        /// returns an int, while CreateLogForFileOfflinePermissionChange omits ip and returns the
        /// entity.
        /// </summary>
        int AddLogForFileOfflinePermissionChange(int userId, int optResult, int FileId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, string ip, AuthenticationClientType clientType);

        LogOperationDataEntity CreateLogForFileOfflinePermissionChange(int userId, int optResult, int FileId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, AuthenticationClientType clientType);

        /// <summary>
        /// Takes an explicit OptType, like the optType overload of AddLogForFileDelete.
        /// </summary>
        int AddLogForFileMetaData(int userId, int optResult, int fileId, string fileName, int parentId, string parentName, string optContent, DateTime optTime, int OptType, string ip);
    }

    public partial interface IEDoc2OperationLogManager
    {
        /// <summary>
        /// Folder methods mirror the file ones, with folderId and folderName in place of fileId and
        /// fileName.
        /// </summary>
        int AddLogForFolderAdd(int userId, int optResult, int folderId, string folderName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        int AddLogForFolderDelete(int userId, int optResult, int folderId, string folderName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        int AddLogForFolderPropertyChange(int userId, int optResult, int folderId, string folderName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        int AddLogForFolderCopy(int userId, int optResult, int folderId, string folderName, int parentId, string parentName, int destId, string destName, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// As with file moves, the optional source folder path defaults to null.
        /// </summary>
        int AddLogForFolderMove(int userId, int optResult, int folderId, string folderName, int parentId, string parentName, int destId, string destName, string optContent, DateTime optTime, string ip, string sourceParentFolderPath = null);

        /// <summary>
        /// Takes only the folder id, content and ip; no name, parent or time is passed.
        /// </summary>
        int AddLogForFolderPublish(int userId, int optResult, int folderId, string optContent, string ip);

        int AddLogForFolderPermissionChange(int userId, int optResult, int FolderId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, string ip, AuthenticationClientType clientType);

        LogOperationDataEntity CreateLogForFolderPermissionChange(int userId, int optResult, int FolderId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, AuthenticationClientType clientType);

        int AddLogForFolderComment(int userId, int optResult, int folderId, string folderName, int parentId, string parentName, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// Generic folder operation with a caller-chosen nOptType, matching AddLogForFileCommonOpt
        /// except that no name is passed.
        /// </summary>
        int AddLogForFolderCommonOpt(int userId, int optResult, int folderId, int nOptType, string optContent, DateTime optTime, string ip);

        /// <summary>
        /// Not tied to files or folders: the caller supplies the source id, its name, its parent
        /// and the operation type directly.
        /// </summary>
        int AddLogOpt(int userId, int optResult, int SourceId, int nOptType, string OptSourceName, int OptSourceParentId, string OptSourceParentName, string optContent, string ip);

        int AddLogForFolderOfflinePermissionChange(int userId, int optResult, int FolderId, List<IPermssionEntryOpt> permEntryList, DateTime optTime, string ip, AuthenticationClientType clientType);

        /// <summary>
        /// Same inputs as CreateLogForFolderPermissionChange, returning the built entity rather
        /// than an int.
        /// </summary>
        LogOperationDataEntity CreateLogForFolderOfflinePermissionChange(int userId, int optResult, int FolderId, List<IPermssionEntryOpt> permEntryList, DateTime optTim, AuthenticationClientType clientTypee);

        /// <summary>
        /// Filters by single ids and names, a time window, a type string and a user, returning one
        /// page chosen by pageNum and pageSize together with the total match count; messageFrom
        /// defaults to 0.
        /// </summary>
        int GetOperationDataByCondition(int destId, string destName, int optId, int sourceId, string sourceName, int optSourceParentId, string optSourceParentName, DateTime optTimeStart, DateTime optTimeEnd, string optType, int userId, string userRealName, int pageNum, int pageSize, out int totalCount, out List<LogOperationDataEntity> logOperationList, int messageFrom = 0);

        /// <summary>
        /// Plural variant: operation ids, source ids and user ids are arrays, and memberName is an
        /// extra filter; paging, totalCount and the optional messageFrom work as in
        /// GetOperationDataByCondition.
        /// </summary>
        int GetOperationDataByConditions(int destId, string destName, int[] optIds, int[] sourceIds, string sourceName, int optSourceParentId, string optSourceParentName, DateTime optTimeStart, DateTime optTimeEnd, string optType, int[] userIds, string userRealName, string memberName, int pageNum, int pageSize, out int totalCount, out List<LogOperationDataEntity> logOperationList, int messageFrom = 0);
    }

    public partial interface IEDoc2OperationLogManager
    {
        /// <summary>
        /// User methods take only the user id and result, plus the one changed value where there is
        /// one.
        /// </summary>
        int AddLogForUserLogin(int userId, int optResult);

        int AddLogForUserCreate(int userId, int optResult);

        int AddLogForUserDelete(int userId, int optResult);

        /// <summary>
        /// Takes the full user entity and the client type rather than a single changed field.
        /// </summary>
        int AddLogForUserChangeInfo(int userId, int optResult, OcUserDataEntity ocUserDataEntity, AuthenticationClientType clientType);

        int AddLogForUserChangePassWord(int userId, int optResult, string pwd);

        int AddLogForUserChangeDepartment(int userId, int optResult, int DepartId);

        int AddLogForUserChangePosition(int userId, int optResult, int PositionId);

        int AddLogForUserChangeGroup(int userId, int optResult, int groupId);
        /// <summary>
        /// Works on LogDocOptDescDataEntity, a different entity from the LogOperationDataEntity
        /// used by the other methods; GetOptDescLogs reads the same type back.
        /// </summary>
        int InsertDownloadDesc(LogDocOptDescDataEntity entity);

        /// <summary>
        /// User real names, file name and operation types are each passed as one string.
        /// </summary>
        int GetOptDescLogs(string userRealNames, string fileName, string optTypes, out List<LogDocOptDescDataEntity> listLogOptDescEntity);
    }

    public partial interface IEDoc2OperationLogManager
    {
        /// <summary>
        /// The team log takes an explicit optType and a destination, but no ip.
        /// </summary>
        int AddLogForTeam(int userId, int optResult, int folderId, string teamName, int parentId, string parentName, int destId, string destName, string optContent, DateTime optTime, int optType);
    }
}
