/*
 * Declares the contract for a system-management service that extends IBaseManagement. It covers
 * instance and key/value configuration, licensing, string resources and templates, user and group
 * function permissions, map nodes and their members, plans and tasks, announcements, favorites,
 * navigation, menus, info bars, side panels, client upgrade versions and strategies, install logs,
 * personal-library and IP-limit policies, and a named object cache. Many members take a token
 * first, return an int status, and hand their real data back through out parameters. Some skip the
 * token or return data directly. The service holds the only shared state shown here: the cache and
 * the configuration that the setters and reload calls act on.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Backup;
using Microsoft.AspNetCore.Http;
using MelvoZa.Document;
using MelvoZa.Dto;
using MelvoZa.Dto.Org;
using MelvoZa.Favor;
using MelvoZa.KnowledgeMap;
using MelvoZa.PermCtrl;
using MelvoZa.PermCtrl.DocPerm;
using MelvoZa.PermCtrl.FuncPerm;
using MelvoZa.ProdMes;
using MelvoZa.TaskPlan;
using MelvoZa.UI;
using MelvoZa.Api.Docker;
using MelvoZa.Api.Document;

namespace MelvoZa.Services
{
    /// <summary>
    /// Anything that implements this interface must also implement every member of IBaseManagement.
    /// The members below only add to that base contract.
    /// </summary>
    public interface ISystemManagement : IBaseManagement
    {
        /// <summary>
        /// Takes no token and fills the whole InstanceConfigInfo through the out parameter.
        /// SetInstanceConfig and SetInstanceSyncConfig take the same type back together with a
        /// token.
        /// </summary>
        int GetInstanceConfig(out InstanceConfigInfo configuration);
        int SetInstanceConfig(string token, InstanceConfigInfo configuration);
        int SetInstanceSyncConfig(string token, InstanceConfigInfo configuration);
        /// <summary>
        /// The int return is the status code, and the id itself comes back only through
        /// systemUserId.
        /// </summary>
        int GetSystemUserId(string token, out int systemUserId);
        /// <summary>
        /// Takes server, database, user and password as four separate strings. VerifyDbConn takes
        /// the same four values in the same order and reports isCanConn, so the same arguments can
        /// be tested before they are stored here.
        /// </summary>
        int SetInstanceArchiveConfig(string token, string archiveDbServerName, string archiveDbName, string archiveDbUser, string archiveDbPwd);
        int GetLanguageList(string token, out List<ILanguageInfo> languageList);
        /// <summary>
        /// Returns the license object directly, with no token and no status code. UpdateLicense
        /// takes the new licenseString and returns the resulting LicenseInfo through its out
        /// parameter.
        /// </summary>
        LicenseInfo GetLicenseInfo();
        int UpdateLicense(string token, string licenseString, out LicenseInfo licenseInfo);
        int GetThemeList(string token, out List<IThemeInfo> themeList);
        int GetFolderViewModes(string token, out List<IFolderViewMode> folderViewModeList);

        /// <summary>
        /// Returns the string directly rather than as a status plus out value. Resources are keyed
        /// by the pair name and languageCode, and SetStringResource writes a value for that same
        /// pair.
        /// </summary>
        string GetStringResource(string token, string name, string languageCode);
        int SetStringResource(string token, string name, string languageCode, string value);

        /// <summary>
        /// Templates are addressed by category, name and languageCode. This member lists every
        /// template in one category.
        /// </summary>
        int GetTemplateListByCategory(string token, string category, out List<ITemplateInfo> templateInfoList);

        /// <summary>
        /// Fetches one template by the full category, name and languageCode key. Other GetTemplate
        /// overloads take only the category (which returns a list) or the category and languageCode
        /// (which returns one template).
        /// </summary>
        int GetTemplate(string token, string category, string name, string languageCode, out ITemplateInfo templateInfo);

        /// <summary>
        /// Create, change and delete all take the same category, name and languageCode key. Create
        /// and change also carry the content.
        /// </summary>
        int CreateTemplate(string token, string category, string name, string languageCode, string content);
        int ChangeTemplate(string token, string category, string name, string languageCode, string content);
        /// <summary>
        /// Same key and content as the overload above, plus a trailing newname string. Both
        /// overloads take only strings, so the number of arguments decides which one is called.
        /// </summary>
        int ChangeTemplate(string token, string category, string name, string languageCode, string content,string newname);
        int DeleteTemplate(string token, string category, string name, string languageCode);

        /// <summary>
        /// Returns every function through one out list. The single-item lookup and the change and
        /// delete calls below are keyed by funcId.
        /// </summary>
        int GetFunctionAll(string token, out List<IEDoc2Function> priroro2FunctionList);
        int GetFunctionById(string token, int funcId, out IEDoc2Function priroro2Function);
        /// <summary>
        /// The caller supplies funcId. No id is generated or returned, so the value must be chosen
        /// before the call.
        /// </summary>
        int AddFunction(string token, int funcId, string funcName, string funcRemark);
        int ChangeFunction(string token, int funcId, string funcName, string funcRemark);
        int DeleteFunction(string token, int funcId);

        /// <summary>
        /// Links between users and functions are keyed by the pair funcId and userId. Each link
        /// carries an int permData.
        /// </summary>
        int GetUserFunctionAll(string token, out List<IEDoc2UserFunction> entityList);
        int GetUserFunctionById(string token, int funcId, int userId, out IEDoc2UserFunction entity);
        int AddUserFunction(string token, int funcId, int userId, int permData);
        int ChangeUserFunction(string token, int funcId, int userId, int permData);
        int DeleteUserFunction(string token, int funcId, int userId);

        /// <summary>
        /// Mirrors the user-function members, but keys each link by funcId and groupId.
        /// </summary>
        int GetGroupFunctionAll(string token, out List<IEDoc2GroupFunction> entityList);
        int GetGroupFunctionById(string token, int funcId, int groupId, out IEDoc2GroupFunction entity);
        int AddGroupFunction(string token, int funcId, int groupId, int permData);
        int ChangeGroupFunction(string token, int funcId, int groupId, int permData);
        int DeleteGroupFunction(string token, int funcId, int groupId);

        /// <summary>
        /// These lookups return every link for one function, user or group. The two delete calls
        /// remove all links for one user or one group at once.
        /// </summary>
        int GetUserFunctionByFuncId(string token, int funcId, out List<IEDoc2UserFunction> entityList);
        int GetGroupFuncitonByFuncId(string token, int funcId, out List<IEDoc2GroupFunction> entityList);
        int GetUserFunctionByUserId(string token, int userId, out List<IEDoc2UserFunction> entityList);
        int GetGroupFunctionByGroupId(string token, int groupId, out List<IEDoc2GroupFunction> entityList);
        int DeleteUserFunctionByUserId(string token, int userId);
        int DeleteGroupFunctionByGroupId(string token, int groupId);

        /// <summary>
        /// Takes no token. Reports through isExist whether a funcId and userId link exists, and
        /// returns only a status.
        /// </summary>
        int IsExistsUserFunction(int funcId, int userId, out bool isExist);
        int IsExistsGroupFunction(int funcId, int groupId, out bool isExist);

        /// <summary>
        /// Lists roles through the out parameter. GetUserFuncPerm takes only the token and funcId,
        /// with no user id, and hands permData back.
        /// </summary>
        int GetPermRoleList(string token, out List<PriroRo2PermRole> roleList);
        int GetUserFuncPerm(string token, int funcId, out int permData);

        /// <summary>
        /// Each of the three Require calls returns a server address as a string through an out
        /// parameter.
        /// </summary>
        int RequireWebServerAddress(string token, out string address);
        int RequireDownloadServerAddress(string token, out string address);
        int RequireUploadServerAddress(string token, out string address);

        /// <summary>
        /// mnParentId places the new node under an existing node, and the new node's id comes back
        /// through mnId. Overloads of AddMapNode and ImportUsersAddMapNode take a userId in place
        /// of the token.
        /// </summary>
        int AddMapNode(string token, string mnName, string mnData, int mnType, int mnParentId,
            out int mnId);

        /// <summary>
        /// Deletes a node identified only by mnId.
        /// </summary>
        int DeleteMapNode(string token, int mnId);

        int GetMapNodeById(string token, int mnId, out IMapNodeEntity mayNode);

        /// <summary>
        /// Takes no token and maps a userId to a single mnId.
        /// </summary>
        int GetMapNodeByUserId(int userId, out int mnId);

        /// <summary>
        /// Returns the path of the node as one string through mnPath.
        /// </summary>
        int GetMapNodePathById(string token, int mnId, out string mnPath);

        /// <summary>
        /// Takes the same fields as AddMapNode, but mnId moves to the last position as an input
        /// instead of an out value.
        /// </summary>
        int ChangeMapNode(string token, string mnName, string mnData, int mnType, int mnParentId, int mnId);

        /// <summary>
        /// Returns favorites as a list of string-to-object dictionaries rather than typed entities.
        /// Callers must know the keys and cast the values themselves.
        /// </summary>
        int GetTopFavorites(string token, out List<Dictionary<string, object>> favoriteClassifysDictList);
        int GetMapChildNodes(string token, int mnParentId, out List<IMapNodeEntity> MapNodeList);
        /// <summary>
        /// Same as the two-argument lookup, plus an int mnPermission argument.
        /// </summary>
        int GetMapChildNodes(string token, int mnParentId, int mnPermission, out List<IMapNodeEntity> MapNodeList);
        int GetMapNodeByCurrentUser(string token, out List<IMapNodeEntity> MapNodeList);
        int GetMapNodeMemberByMnId(string token, int mnId, out List<IMapNodeMemberEntity> mapNodeMemberEntityList);

        /// <summary>
        /// Adds a member with its type and permission to node mnId. The new member row id comes
        /// back through mnmId.
        /// </summary>
        int AddMapNodeMember(string token, int mnId, int mnmMemberId, int mnmMemberType,
            int mnmPermission, out int mnmId);

        /// <summary>
        /// Takes the same values as the add call, with mnmId as the last input to identify the row.
        /// </summary>
        int ChangeMapNodeMember(string token, int mnId, int mnmMemberId, int mnmMemberType,
            int mnmPermission, int mnmId);

        /// <summary>
        /// Deletes by mnmId alone. The node id is not needed.
        /// </summary>
        int DeleteMapNodeMember(string token, int mnmId);

        /// <summary>
        /// Plans are looked up by name here and deleted by name through UndoPlan. CreatePlan, by
        /// contrast, returns a numeric planId.
        /// </summary>
        int GetPlanByName(string token, string planName, out IEDoc2Plan priroro2Plan);

        /// <summary>
        /// Returns the new id through planId. The longer overload adds planSpace, planConfig and a
        /// startDate to endDate range.
        /// </summary>
        int CreatePlan(string token, DateTime planExecuteTime, string planName,
            int planPeriods, out int planId);

        /// <summary>
        /// Changes the plan identified by planId. The longer overload adds the same four scheduling
        /// fields as the longer CreatePlan.
        /// </summary>
        int ChangePlan(string token, int planId, DateTime planExecuteTime, string planName,
            int planPeriods);

        int UndoPlan(string token, string planName);

        /// <summary>
        /// Looks up tasks by planName and returns them as a list.
        /// </summary>
        int GetTashInfo(string token, string planName, out List<IEDoc2Task> priroro2TaskList);

        /// <summary>
        /// Attaches a task to an existing planId. taskAssembly is passed as a plain string, and no
        /// task id is returned.
        /// </summary>
        int CreateTask(string token, int planId, string taskName,
            string taskInfo, string taskAssembly);

        /// <summary>
        /// Identifies the task by taskId and can also change which planId it belongs to.
        /// </summary>
        int ChangeTask(string token, int taskId, int planId, string taskName,
            string taskInfo, string taskAssembly);

        /// <summary>
        /// Removes tasks by planId. UndoTaskByTaskName removes them by taskName instead.
        /// </summary>
        int UndoTask(string token, int planId);

        int UndoTaskByTaskName(string token, string taskName);

        /// <summary>
        /// Returns tasks that match the name argument as a list.
        /// </summary>
        int GetTaskList(string token, string name, out List<IEDoc2Task> taskList);

        /// <summary>
        /// Takes a DateTime cutoff, while AutoArchiveLoginLog takes a day count. Both report
        /// problems as text through errorInfo as well as the int status.
        /// </summary>
        int HandArchiveLoginLog(string token, DateTime time, out string errorInfo);


        int AutoArchiveLoginLog(string token, int day, out string errorInfo);

        /// <summary>
        /// isCanConn carries the connection result. The int return is kept separate as the call's
        /// status.
        /// </summary>
        int VerifyDbConn(string token, string serverName, string dbNamem, string dbUser, string dbPwd,
            out bool isCanConn);

        /// <summary>
        /// Takes no token and deletes logs by a DateTime and an int logType.
        /// </summary>
        int DeleteLog(DateTime time, int logType);

        /// <summary>
        /// Paged query: pageNum and pageSize pick the page, and totalCount reports the full number
        /// of announcements.
        /// </summary>
        int GetAllAnnouncement(string token, int pageNum, int pageSize, out int totalCount,
            out List<IAnnouncement> announcementList);

        /// <summary>
        /// Returns both the new ancId and the stored ancCreateTime, so the caller does not need to
        /// read the record again.
        /// </summary>
        int AddAnnouncement(string token, string ancTitle, string ancContent, out int ancId, out DateTime ancCreateTime);

        int ChangeAnnouncement(string token, int ancId, string ancTitle, string ancContent);

        /// <summary>
        /// Takes ancIds as a single string, unlike the int ancId that every other announcement
        /// member uses.
        /// </summary>
        int DeleteAnnouncement(string token, string ancIds);

        int GetAnnouncementById(string token, int ancId, out IAnnouncement announcement);

        /// <summary>
        /// Fills the same InstanceConfigInfo type as GetInstanceConfig, and likewise takes no
        /// token.
        /// </summary>
        int GetInstanceConfigReloginStrategy(out InstanceConfigInfo configuration);

        //获取文档
        int GetCreateOrModifyFileByUserId(string token, int pageNum, int pageSize, int userId, bool isCreate, DateTime startTime, DateTime endTime, out int pageCount, out List<IEDoc2File> priroro2FileList);

        //获取文件夹
        int GetCreateOrModifyFolderByUserId(string token, int pageNum, int pageSize, int userId, bool isCreate, DateTime startTime, DateTime endTime, out int pageCount, out List<IEDoc2Folder> priroro2FolderList);

        //设置文档
        int AssignFileCreatorOrModifyOperator(string token, int[] fileIds, int newUserId, int oldUserId, bool isCreate, DateTime startTime, DateTime endTime, bool isFullAssign, bool isAssignAllQueryData);

        //设置文件夹
        int AssignFolderCreatorOrModifyOperator(string token, int[] folderIds, int newUserId, int oldUserId, bool isCreate, DateTime startTime, DateTime endTime, bool isFullAssign, bool isAssignAllQueryData);

        //文件权限
        int GetFileListInUserPerm(string token, int pageNum, int pageSize, int userId, out int pageCount, out List<IEDoc2File> priroro2FileList);
        //文件夹权限
        int GetFolderListInUserPerm(string token, int pageNum, int pageSize, int userId, out int pageCount, out List<IEDoc2Folder> priroro2FolderList);

        /// <summary>
        /// Returns all templates of one category as a list. Overload resolution tells it apart from
        /// the single-template GetTemplate overloads by argument count and by the out parameter's
        /// type.
        /// </summary>
        int GetTemplate(string token, string category, out List<ITemplateInfo> templateInfoList);
        /// <summary>
        /// 根据token 模板分类标识 和语言类型
        /// </summary>
        /// <param name="token"></param>
        /// <param name="category"></param>
        /// <param name="languageCode"></param>
        /// <param name="templateInfo"></param>
        /// <returns></returns>
        int GetTemplate(string token, string category, string languageCode, out ITemplateInfo templateInfo);

        /// <summary>
        /// Takes no token and returns only a name through cryptorName.
        /// </summary>
        int GetCryptorName(out string cryptorName);

        /// <summary>
        /// Reads one configuration value by key through an out string.
        /// </summary>
        int GetConfigValue(string token, string key, out string value);

        /// <summary>
        /// reload defaults to true, so a call without that argument reloads the configuration.
        /// Passing false leaves the reload to a later ReloadConfigValue call.
        /// </summary>
        int SetConfigValue(string token, string key, string value, bool reload = true);
        int SetUpdateConfigValue(string token, string key, string value, bool reload = true);

        /// <summary>
        /// Takes only the token and reloads the configuration without changing any key.
        /// </summary>
        int ReloadConfigValue(string token);

        /// <summary>
        /// Marked Obsolete without a message or error flag. Each call site therefore compiles with
        /// a warning but still builds.
        /// </summary>
        [Obsolete]
        int SetConfigValueAndUpdateCache(string token, string key, string value);

        /// <summary>
        /// Checks one userId and reports the answer through isAuthority.
        /// </summary>
        int IsAuthority(string token, int userId, out bool isAuthority);

        /// <summary>
        /// 更新在写客户端授权信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inwriterPermissInfo"></param>
        /// <param name="reload"></param>
        /// <returns></returns>
        int UpInWriterPermissSetting(string token, InwriterPermissInfo inwriterPermissInfo, bool reload = true);

        /// <summary>
        /// 授权在写客户端的人员以及客户端类型、用户账号
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inwriterPermissInfo"></param>
        /// <param name="count"></param>
        /// <param name="reload"></param>
        /// <returns></returns>
        int AddInWriterPermissSetting(string token, InwriterPermissInfo inwriterPermissInfo, out int count, bool reload = true);

        /// <summary>
        /// 删除在写客户授权信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <param name="reload"></param>
        /// <returns></returns>
        int DeleteInWriterPermissSetting(string token, int id, bool reload = true);

        /// <summary>
        /// 获取在写工具的设置信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="inWriterSearachInfo"></param>
        /// <param name="cout"></param>
        /// <param name="TotalCount"></param>
        /// <param name="reload"></param>
        /// <returns></returns>
        List<InwriterPermissInfo> GetInWriterPermissSetting(string token, InWriterSearachInfo inWriterSearachInfo, out int cout, out int TotalCount, bool reload = true);

        /// <summary>
        /// 是否允许用户登录在写工具
        /// </summary>
        /// <param name="token"></param>
        /// <param name="Account"></param>
        /// <returns></returns>
        bool IsInWriterPermissSetting(string token, string Account);

        /// <summary>
        /// Returns the image as a string, while SetConfigImage takes raw bytes. The read and write
        /// forms therefore differ.
        /// </summary>
        int GetConfigImage(string token, string key, out string image);

        int SetConfigImage(string token, string key, byte[] image);

        /// <summary>
        /// Four overloads share this name, and the C# type of defaultValue picks which one runs.
        /// For example, passing true runs the bool overload, 5 the int one, 5L the long one and "x"
        /// the string one. A null literal can only bind to the string overload, since the other
        /// three take value types.
        /// </summary>
        bool GetInstanceCfgValue(string cfgName, bool defaultValue);

        int GetInstanceCfgValue(string cfgName, int defaultValue);

        long GetInstanceCfgValue(string cfgName, long defaultValue);

        string GetInstanceCfgValue(string cfgName, string defaultValue);

        /// <summary>
        /// Returns registration information directly as a string.
        /// </summary>
        string GetRegisterInfo();

        /// <summary>
        /// Returns the backup configuration object directly, with no token or status code.
        /// </summary>
        BackupConfig GetBackupConfigValue();

        /// <summary>
        /// Long ChangePlan overload. It adds planSpace, planConfig, startDate and endDate after
        /// planPeriods, keyed by planId.
        /// </summary>
        int ChangePlan(string token, int planId, DateTime planExecuteTime, string planName,
        int planPeriods, int planSpace, string planConfig, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Long CreatePlan overload. It takes the same scheduling fields as the long ChangePlan and
        /// still returns the id through planId, which stays last.
        /// </summary>
        int CreatePlan(string token, DateTime planExecuteTime, string planName,
            int planPeriods, int planSpace, string planConfig, DateTime startDate, DateTime endDate, out int planId);

        /// <summary>
        /// Takes pageSize before pageNum, the reverse of the other paged members. Swapping them
        /// still compiles because both are ints.
        /// </summary>
        int GetMapAllFolderNode(string token, int userId, int pageSize, int pageNum, out int totalCout, out List<IMapNodeEntity> MapNodeList);
        /// <summary>
        /// Like the token-based AddMapNode, but takes a userId instead of a token.
        /// ImportUsersAddMapNode has exactly the same parameter list.
        /// </summary>
        int AddMapNode(int userId, string mnName, string mnData, int mnType, int mnParentId, out int mnId);
        int ImportUsersAddMapNode(int userId, string mnName, string mnData, int mnType, int mnParentId, out int mnId);
        /// <summary>
        /// AssignedUID and AssignUID are both ints. Passing them in the wrong order compiles
        /// without error.
        /// </summary>
        int AssignKMapNode(string token, int AssignedUID, int AssignUID);
        /// <summary>
        /// Stores an object under cacheName and key, with a TimeSpan argument attached to the
        /// entry.
        /// </summary>
        void SetCacheObject(string cacheName, string key, object value, TimeSpan timeSpan);
        /// <summary>
        /// Returns a plain object, so callers must cast to the type they stored.
        /// </summary>
        object GetCacheObject(string cacheName, string key);
        /// <summary>
        /// Takes only cacheName. Nothing here removes a single key, only a whole named cache.
        /// </summary>
        void ClearCacheObject(string cacheName);
        /// <summary>
        /// Favorites live under classify entries identified by fsId. The fv members act on the
        /// favorites themselves.
        /// </summary>
        int GetFavoritesByParentId(string token, int fvParentId, int fvPermission, out List<IFavoriteEntity> FavorNodeList);
        int GetTopFavorNodeByUserId(string token, out List<IFavoriteEntity> FavorNodeList);
        int GetFavoriteById(string token, int fvId, out IFavoriteEntity tmpFavorNode);
        int GetFavoriteClassifysByUserId(string token, out List<IFavoriteClassifyEntity> FavoriteClassifyNodeList);
        int GetFavoriteClassifyById(string token, int fsId, out IFavoriteClassifyEntity favoriteClassifyEntity);
        /// <summary>
        /// Creates a classify entry and returns its id through fsId.
        /// </summary>
        int AddFavoriteClassify(string token, string fsName, int fsType, string fsData, out int fsId);
        /// <summary>
        /// fsId defaults to 0 when left out. The new favorite's id comes back through fvId.
        /// </summary>
        int AddFavorite(string token, string fvName, int fsType, string fvData, out int fvId, int fsId = 0);
        /// <summary>
        /// fvType defaults to 1 and fvData to an empty string when they are not supplied.
        /// </summary>
        int EditFavoriteClassify(string token, int fsId, string fsName, int fvType = 1, string fvData = "");
        int EditFavorite(string token, int fvId, string fvName, int fvType, string fvData, int fsId = 0);
        /// <summary>
        /// With fsId left out, the favorite is moved with fsId 0.
        /// </summary>
        int MoveFavorite(string token, int fvId, int fsId = 0);
        int DeleteFavoriteClassify(string token, int fsId);
        int DeleteFavorite(string token, int fvId);
        /// <summary>
        /// Deletes favorites by an fvData string. DeleteFavoriteByIdType narrows that by an fvType
        /// passed as a string.
        /// </summary>
        int DeleteFavoriteByUserId(string token, string fvData);
        int DeleteFavoriteByIdType(string token, string fvData, string fvType);
        /// <summary>
        /// The Exist checks return bool directly with no status code. ExistFolderFavor and
        /// ExistFileFavor each have an overload that adds an fsId.
        /// </summary>
        bool ExistFavoriteClassify(string token, string fsName);
        bool ExistFavor(string token, string fvData);
        bool ExistFolderFavor(string token, string fvData);
        bool ExistFolderFavor(string token, string fvData, int fsId);
        bool ExistFileFavor(string token, string fvData);
        bool ExistFileFavor(string token, string fvData, int fsId);
        bool ExistSearchFavorite(string token, string fvName);
        /// <summary>
        /// Selects product message data by the currentlng string.
        /// </summary>
        ProductMessage GetProdMes(string currentlng);
        /// <summary>
        /// Takes source and destination paths, source and destination folder names, and a file name
        /// as five consecutive strings, so argument order is easy to confuse.
        /// </summary>
        int LogoFileUpdate(string sourceFilePath, string destfilePath, string sourceFloderName, string destFloderName, string fileName);

        //登录图片和产品线跟换（也可以使用线面的两个方法）


        int LoginFileUpdate(string currentlng);

        //窗口名称
        int DoorTitleUpdate(string currentlng);
        //新建文件/文件夹的名称创建后文件名称统一
        int NewTitleUpdate(string currentlng);

        /// <summary>
        /// Passes planExecTime, startDate and endDate as strings, unlike the DateTime values of
        /// CreatePlan. It mixes the plan fields and the task fields in one call.
        /// </summary>
        int CreateArchiveTaskPlan(string token,
            int planPeriods, string planName, string planConfig, string taskInfo,
           string planExecTime, string taskName, string taskAssembly, int planSpace, string startDate, string endDate);
        /// <summary>
        /// Same as the overload above, plus int planDay, planTime and planMonth. The different
        /// parameter counts keep the two overloads apart.
        /// </summary>
        int CreateArchiveTaskPlan(string token,
            int planPeriods, string planName, int planDay, int planTime, string planConfig, string taskInfo,
            string planExecTime, string taskName, string taskAssembly, int planMonth, int planSpace, string startDate, string endDate);
        /// <summary>
        /// Removes the archive plan identified by planName.
        /// </summary>
        int UndoArchiveTaskPlan(string token, string planName);

        /// <summary>
        /// Returns the database type as a bare int, with no token and no out parameter.
        /// </summary>
        int GetDbType();

        int EditNavShow(string token, int navId);

        int EditNavActivity(string token, int navId);

        int GetAllNav(string token, out List<IQuickNavigation> navList);

        /// <summary>
        /// Reorders navigation by two sort values and a direct string. EditSubNavSort adds an int
        /// navType, and EditRightSidePanelSort adds a string navType.
        /// </summary>
        int EditNavSort(string token, int nav_sort1, int nav_sort2, string direct);

        /// <summary>
        /// Replaces the sub-navigation entry NavId with the supplied ISubNavigation object.
        /// </summary>
        int UpdateSubNavigation(string token, int NavId, ISubNavigation SubNavigation);

        int GetSubNavOne(string token, int NavId, out ISubNavigation SubNavigation);

        int GetSubNav(string token, out List<ISubNavigation> SubNavigationList);

        /// <summary>
        /// Takes navType before the token, unlike the other GetSubNav overload and most token-based
        /// members.
        /// </summary>
        int GetSubNav(int navType, string token, out List<ISubNavigation> SubNavigationList);

        int GetAppSubNav(string token, out List<ISubNavigation> SubNavigationList);

        /// <summary>
        /// Takes navType after the token, the reverse of the GetSubNav overload above.
        /// </summary>
        int GetVdSubNav(string token, int navType, out List<ISubNavigation> SubNavigationList);

        /// <summary>
        /// Adds one ISubNavigation entry and returns its id through navId.
        /// </summary>
        int AddAppNavigate(string token, ISubNavigation SubNavigationList, out int navId);

        /// <summary>
        /// Updates the entry identified by key, using the supplied ISubNavigation values.
        /// </summary>
        int UpdateByPrimaryKeys(string token, ISubNavigation SubNavigationList, int key);
        int DeleteAppNav(string token, int id);
        int EditSubNavShow(string token, int id);
        int EditSubNavActivity(string token, int navId, int navType);
        /// <summary>
        /// Same argument pattern as EditNavSort, plus an int navType.
        /// </summary>
        int EditSubNavSort(string token, int nav_sort1, int nav_sort2, string direct, int navType);

        #region 管理端配置信息展示条目管理

        /// <summary>
        /// Returns the info bar items as a list. The module and entity lookups below return their
        /// own data types.
        /// </summary>
        int GetInfoBar(string token, out List<IInfoBar> InfoBarItemList);

        int GetInfoBarMould(string token, out List<IInfobarmoduleData> InfoBarItemList);
        int GetInfoEntity(string token, out List<IInfobarentityData> InfoBarItemList);
        int EditInfoBarShow(string token, int id);
        /// <summary>
        /// Reorders info bar items by two sort values and a direct string, the same pattern as
        /// EditNavSort.
        /// </summary>
        int EditInfoBarSort(string token, int infoitem_sort1, int infoitem_sort2, string direct);

        /// <summary>
        /// Add and update both take a whole IInfoBar. DelInfoBar takes only infoBar_id.
        /// </summary>
        int AddInfoBar(string token, IInfoBar infoBar);

        int UpdateInfoBar(string token, IInfoBar infoBar);

        int DelInfoBar(string token, int infoBar_id);

        #endregion 管理端配置信息展示条目管理

        #region 菜单配置接口

        /// <summary>
        /// Returns every menu configuration entry through one out list.
        /// </summary>
        int GetAllMenuConfigList(string token, out List<IMenuConfig> menuconfig);
        //自定义菜单配置获取系统或自定义菜单
        int GetMenuConfigByParent(string parentids, string typeName, string moduleName, out List<IMenuConfig> menuconfig);

        //获取所有的模块菜单列表和类型菜单列表
        int GetAllModuleList(string token, int menuid, out List<IModuleMenu> modulelist, out List<IModuleMenu> typelist);

        //获取模块类型的菜单列表
        int GetModuleList(string token, out List<IModuleMenu> typelist);

        /// <summary>
        /// 通过类型id获取该类型下的菜单
        /// </summary>
        /// <param name="token">用户token</param>
        /// <param name="modeletype">模块类型 1文件 2知识地图 3成果展示 4管理端</param>
        /// <param name="menuconfigtype">菜单配置类型集</param>
        /// <returns></returns>
        int GetMenuConfigTypeList(string token, string modeletype, out List<IMenuConfig> menuconfigtype);

        //获取应用配置菜单
        int GetMenuConfigTypeList(string token, string modeletype, string type, out List<IMenuConfig> menuconfigtype);

        /// <summary>
        /// 添加自定义菜单
        /// </summary>
        /// <param name="token"></param>
        /// <param name="command">跳转url</param>
        /// <param name="icon">图标</param>
        /// <param name="textzhcn">简体名称</param>
        /// <param name="textzhtw">繁体名称</param>
        /// <param name="texten">英文名称</param>
        /// <param name="textjp">日文名称</param>
        /// <param name="type">菜单类型标识</param>
        /// <param name="perm">菜单授权</param>
        /// <param name="moduleType">模块类型 1文件 2知识地图 3成果展示 4管理端</param>
        /// <returns></returns>
        int AddMenuConfig(string token, string command, string icon,
            string textzhcn, string textzhtw, string texten, string textjp, string type, string perm, string moduleType,
            int parentId, int isSystem, string menuid, int isShow = 0, int sortnum = 0);

        /// <summary>
        /// 修改菜单状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="isshow">菜单显示状态 1显示 2隐藏</param>
        /// <param name="sortnum">排序</param>
        /// <param name="module">模块id</param>
        /// <param name="type">类型id</param>
        /// <param name="menuid">菜单id</param>
        int UpdateMenuConfig(string token,
            string isshow, string sortnum, string menuid, string module, string type);

        /// <summary>
        /// 根据id删除菜单
        /// </summary>
        /// <param name="token"></param>
        /// <param name="moduleid">模块id</param>
        /// <param name="typeid">类型id</param>
        /// <param name="menuid">菜单id</param>
        /// <returns></returns>
        int DeleteMenu(string token, string moduleid, string typeid, string menuid);
        /// <summary>
        /// 根据id删除菜单
        /// </summary>
        /// <param name="token"></param>
        /// <param name="moduleid">模块id</param>
        /// <param name="typeid">类型id</param>
        /// <param name="menuid">菜单id</param>
        /// <returns></returns>
        int DeleteMenuItem(string token, string moduleid, string typeid, string menuid);

        /// <summary>
        ///  修改菜单
        /// </summary>
        /// <param name="token"></param>
        /// <param name="moduleid">模块id</param>
        /// <param name="typeid">类型id</param>
        /// <param name="menuid">菜单id</param>
        /// <returns></returns>
        int UpdateCustomModuleOrType(string token, string moduleid, string typeid, string menuid);

        #endregion 菜单配置接口

        #region 主页导航栏

        #region 导航栏
        /// <summary>
        /// Main navigation entries are keyed by strings. The new key comes back through MNavId.
        /// </summary>
        int AddMainNavigate(string token,MainNavigateInfoOfAdd model,out string MNavId);
        int UpdateMainNavigate(string token, MainNavigateOfUpdate model);
        int DeleteMainNavigate(string token, string key);
        int GetAllMainNavigates(string token, out IList<MainNavigateOfList> list);
        int GetAllMainNavigatesByPermisson(string token, out IList<MainNavigateOfList> list);
        int GetMainNavigate(string token, string key, out MainNavigateOfList info);
        /// <summary>
        /// SetVisible and ChangeDefault take no token. ChangeDefault receives both the key to act
        /// on and a notDefaultKey.
        /// </summary>
        int SetVisible(bool isVisible, string key);
        int ChangeDefault(string key, string notDefaultKey);
        /// <summary>
        /// Permission calls act on an entry key plus a navType string. RemovePermission removes a
        /// single perId.
        /// </summary>
        int SetPermission(string token, string key, IList<MainNavigatePermInfo> premission, string navType);
        /// <summary>
        /// Takes a list of sort entries, so several items can be reordered in one call.
        /// </summary>
        int SortMainNavigates(string token, IList<MainNavigateSortInfo> sorts);
        int RemovePermission(string token, string key, string perId, string navType);
        int GetPermissionByKey(string token, string key, string navType, out IList<MainNavigatePermssionItemInfo> permission);
        #endregion
        #endregion

        /// <summary>
        /// Returns the configuration image as a string. GetInstanceCfgImageBytes returns the same
        /// configuration name's image as a byte array.
        /// </summary>
        string GetInstanceCfgImage(string cfgName);

        byte[] GetInstanceCfgImageBytes(string cfgName);


        #region CVT_9 搜索引擎

        /// <summary>
        /// Looks up storage settings by an int regionId and returns them through storagePlatform.
        /// </summary>
        int GetStoragePlatform(int regionId, out StoragePlatform storagePlatform);
        int GetServerNodes(out List<ServerNode> serverNodes);
        /// <summary>
        /// Sets one label name and data on the server node identified by serverId.
        /// </summary>
        int SetServerNodeLabel(string serverId, string labelName, string labelData);


        /// <summary>
        /// The cloud file members take userId as a string, unlike the int user ids used elsewhere
        /// in this interface.
        /// </summary>
        int SetCloudFileStorage(string token, string userId, string folderId);
        int SetCloudFileLanger(string token, string userId, string lang);
        int GetCloudFileLanger(string token, string userId, out string lang);
        /// <summary>
        /// Returns its result as the int itself, with no out parameter.
        /// </summary>
        int GetCloudStorageId(string token, string userId);
        #endregion

        /// <summary>
        /// 获取产品基本信息
        /// </summary>
        /// <returns></returns>
        string GetProductVersion();

        /// <summary>
        /// Reading needs a token. SetMobileTerminalUpgrade, below it, takes none.
        /// </summary>
        int GetMobileTerminalUpgrade(string token, out List<MobileTerminalUpgrade> mobileTerminalUpgrade);


        /// <summary>
        /// Takes the whole upgrade object and no token.
        /// </summary>
        int SetMobileTerminalUpgrade(MobileTerminalUpgrade mobileTerminalUpgrade);



        #region 速率限制


        /// <summary>
        /// The speed-limit members take no token. Removing, adding a list and reading back are
        /// separate calls.
        /// </summary>
        int RemoveSpeedLimitDatas();

        /// <summary>
        /// Accepts any IList of entries, so one call can add several.
        /// </summary>
        int AddSpeedLimitDatas(IList<PermissionEntry> speedLimitDatas);

        IList<PermissionEntry> GetSpeedLimitDatas();

        /// <summary>
        /// 获取当前用户所有的速率限制策略
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        List<PermissionEntry> GetUserSpeedLimitDates(string userId);
        #endregion


        #region 软件版本升级
        /// <summary>
        /// Three AddUpdatedVersion overloads exist: this field-based one, one that takes an object,
        /// and one that adds an IFormFile upload. fileName defaults to null in both field-based
        /// forms.
        /// </summary>
        int AddUpdatedVersion(string token, int productType, string versionNumber, DateTime releasTime, string remarks, string fileName = null);
        /// <summary>
        /// Returns bool directly and reports the matching record's time through dateTime.
        /// </summary>
        bool isExistsLocalRecord(int productType,int fileType,string version,out DateTime dateTime);

        /// <summary>
        /// Takes every field inside one version-info object instead of separate arguments.
        /// </summary>
        int AddUpdatedVersion(string token, PriroRo2UpdatedVersionInfo priroRo2UpdatedVersionInfo);

        /// <summary>
        /// Same fields as the first overload, plus an ASP.NET Core IFormFile that carries the
        /// uploaded file.
        /// </summary>
        int AddUpdatedVersion(string token, int productType, string versionNumber, DateTime releasTime, string remarks, IFormFile fileCode, string fileName = null);


        /// <summary>
        /// Fetches version information by productType through an out object.
        /// </summary>
        int GetUpdatedVersionInfo(string token, int productType, out PriroRo2UpdatedVersionInfo updatedVersion);

        /// <summary>
        /// 获取当前安装包记录列表
        /// </summary>
        /// <param name="token"></param>
        /// <param name="productType">产品类型：1 PriroRo2客户端</param>
        /// <param name="fileType">文件类型：1 升级包 2 安装包</param>
        /// <param name="updatedVersions"></param>
        /// <returns></returns>
        int GetUpdatedVersionList(string token, int productType, int fileType, out List<PriroRo2UpdatedVersion> updatedVersions);

        /// <summary>
        /// Identifies the record by a string versionId and changes only its remarks.
        /// </summary>
        int UpdateUpdatedVersion(string token, string versionId, string remarks);

        /// <summary>
        /// Overloads are told apart by argument count: productType alone, productType plus
        /// fileType, or paging with an optional proType.
        /// </summary>
        int GetUpdatedVersion(string token, int productType, out PriroRo2UpdatedVersion updatedVersion);

        /// <summary>
        /// Paged: pageNum and pageSize pick the page, and totalCount reports the full count.
        /// </summary>
        int GetUpdatedVersion(string token, int pageNum, int pageSize, out int totalCount, out List<PriroRo2UpdatedVersion> UpdatedVersion);

        /// <summary>
        /// Takes both versionId and version as strings.
        /// </summary>
        int DeleteUpdatedVersionById(string token, string versionId, string version);

        /// <summary>
        /// Adds fileType to the productType lookup and returns a single version.
        /// </summary>
        int GetUpdatedVersion(string token, int productType, int fileType, out PriroRo2UpdatedVersion updatedVersion);


        #endregion

        #region 升级策略
        /// <summary>
        /// Creating a strategy takes version and releaseTime. UpdateUpgradingStrategy does not, so
        /// those two can only be set here.
        /// </summary>
        int AddUpgradingStrategy(string token, int distributionType, int strategyType, string version, string strategContent, DateTime releaseTime, string remarks, int level);

        /// <summary>
        /// Identifies the strategy by its string strategyId and rewrites the other fields.
        /// </summary>
        int UpdateUpgradingStrategy(string token, string strategyId, int distributionType, int strategyType, string strategContent, string remarks, int level);
        /// <summary>
        /// Lists the strategies of one strategyType through an out list.
        /// </summary>
        int GetUpgradingStrategyByType(string token, int strategyType, out List<PriroRo2UpgradingStrategy> UpgradingStrategyList);

        /// <summary>
        /// Deletes by strategyId alone.
        /// </summary>
        int DeleteUpgradingStrategyById(string token, string strategyId);

        /// <summary>
        /// Paged and filtered by strategyType. totalCount reports the full matching count.
        /// </summary>
        int GetAllUpgradingStrategy(string token, int pageNum, int pageSize, int strategyType, out int totalCount, out List<PriroRo2UpgradingStrategy> UpgradingStrategyList);

        /// <summary>
        /// Same as the paged GetUpdatedVersion above, with an int proType inserted before the out
        /// parameters.
        /// </summary>
        int GetUpdatedVersion(string token, int pageNum, int pageSize, int proType, out int totalCount, out List<PriroRo2UpdatedVersion> UpdatedVersion);


        #endregion

        #region 客户端升级日志

        /// <summary>
        /// vdType defaults to 1 when left out. updateTime and updateState record when the install
        /// happened and how it ended.
        /// </summary>
        int AddInstallationlog(string token, string startegyId, string user_account, string ipaddress, DateTime updateTime, int updateState, string remarks, int vdType = 1);
        /// <summary>
        /// Filters by many strings and a startTime to endTime range, then pages the results. Its
        /// parameter types and order match the first GetClientInstallationlog overload.
        /// </summary>
        int GetInstallationlogByStrategyId(string token, string IpAddress, string Version, DateTime startTime, DateTime endTime, string UpdateState, string User_account, string strategyId, int VdType, int pageNum, int pageSize, out int totalCount, out List<PriroRo2Installationlog> InstallationlogList);


        /// <summary>
        /// Same parameter list as GetInstallationlogByStrategyId, with Type in place of VdType.
        /// </summary>
        int GetClientInstallationlog(string token, string IpAddress, string Version, DateTime startTime, DateTime endTime, string UpdateState, string User_account, string strategyId, int Type, int pageNum, int pageSize, out int totalCount, out List<PriroRo2Installationlog> InstallationlogList);
        /// <summary>
        /// Shorter overload without Version and the time range. The other filters and the paging
        /// are the same.
        /// </summary>
        int GetClientInstallationlog(string token, string IpAddress, string UpdateState, string User_account, string strategyId, int Type, int pageNum, int pageSize, out int totalCount, out List<PriroRo2Installationlog> InstallationlogList);

        #endregion

        #region 个人库
        /// <summary>
        /// No token here. operatorId is passed explicitly, and MaxFileSize is a long.
        /// </summary>
        int AddPersonalLibraryStrategy(int memberId, int memberType, int operatorId, long MaxFileSize, int VerifyType, string Extensions, int VersionNumber);
        /// <summary>
        /// Identifies the strategy by Id and takes the same fields as the add call.
        /// </summary>
        int UpdatePersonalLibraryStrategy(int Id, int MemberId, int memberType, int operatorId, long MaxFileSize, int VerifyType, string Extensions, int VersionNumber);
        /// <summary>
        /// Takes operatorId first and the strategy id second. Both are ints, so swapping them
        /// compiles.
        /// </summary>
        int deletePersonalLibraryStrateg(int operatorId, int id);
        /// <summary>
        /// Paged and filtered by MemberName. Unlike the other paged members, the list comes back
        /// before totalCount.
        /// </summary>
        int GetPersonalLibraryStrategList(int pageNum, int pageSize, string MemberName, out List<PriroRo2PersonalLibraryStrategy> PersonalLibraryStrategy, out int totalCount);
        int GetUserPersonalLibraryList(int userId, out List<PriroRo2PersonalLibraryStrategy> userPersonalLibraryList);
        /// <summary>
        /// Looks up strategies by operatorId instead of a user id.
        /// </summary>
        int GetDepartLibraryList(int operatorId, out List<PriroRo2PersonalLibraryStrategy> userPersonalLibraryList);
        #endregion

        #region 用户登录策略与权限管理
        /// <summary>
        /// 取得登录策略
        /// </summary>
        /// <param name="loginStrategy"></param>
        /// <returns></returns>
        int GetLoginStrategy(out LoginStrategyInfo loginStrategy);

        /// <summary>
        /// 设置登录策略
        /// </summary>
        /// <param name="operatorID"></param>
        /// <param name="loginStrategy"></param>
        /// <returns></returns>
        int SetLoginStrategy(string operatorID, LoginStrategyInfo loginStrategy);

        /// <summary>
        /// 设置密码策略
        /// </summary>
        /// <param name="operatorID"></param>
        /// <param name="passWordStrategy"></param>
        /// <returns></returns>
        int SetPasswordStrategy(string operatorID, PasswordStrategy passWordStrategy);

        /// <summary>
        /// 获取密码策略
        /// </summary>
        /// <param name="passWordStrategy"></param>
        /// <returns></returns>
        int GetPasswordStrategy(out PasswordStrategy passWordStrategy);

        /// <summary>
        /// ip策略：增加限制的目录
        /// </summary>
        /// <param name="forderId"></param>
        /// <param name="userId"></param>
        /// <param name="IpLimt"></param>
        /// <returns></returns>
        int CreateForderIPLimit(int forderId, int userId, string IpLimt);

        /// <summary>
        /// ip策略：修改限制的目录
        /// </summary>
        /// <param name="id"></param>
        /// <param name="forderId"></param>
        /// <param name="userId"></param>
        /// <param name="IpLimit"></param>
        /// <returns></returns>
        int UpdateForderIPLimit(int id, int forderId, int userId, string IpLimit);

        /// <summary>
        /// ip策略：获取IP限制的目录列表
        /// </summary>
        /// <param name="folderId"></param>
        /// <param name="folderIPLimits"></param>
        /// <returns></returns>
        int GetFolderIpLimit(int folderId, out List<PriroRo2FolderIPLimit> folderIPLimits);

        /// <summary>
        /// ip策略：删除限制的目录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        int deleteFolderIPLimit(int id);

        /// <summary>
        /// ip策略：是否存在限制
        /// </summary>
        /// <param name="forderId"></param>
        /// <returns></returns>
        bool ExistFolderIPLimit(int forderId);
        #endregion

        #region 创建右边栏化展示模块
        /// <summary>
        /// Creation takes no token, while UpdateRightSidePanel does. IsShow comes before classname
        /// here but after it in the update call.
        /// </summary>
        int CreateRightSidePanel(string type, int operatorId, string textZhcn, string textEn, string textZhtw, string textJp, int sort, bool isSystem, string icon, string command, bool IsShow, string classname, int ContentType, string ContentBaseUrl, string ContentAddress, string ParameterSet);
        /// <summary>
        /// Adds an infobarname argument and places classname before IsShow, so positional arguments
        /// cannot simply be copied from the create call.
        /// </summary>
        int UpdateRightSidePanel(string token, int id, string type, int operatorId, string textZhcn, string textEn, string textZhtw, string textJp, int sort, bool isSystem, string icon, string command, string infobarname, string classname, bool IsShow, int ContentType, string ContentBaseUrl, string ContentAddress, string ParameterSet);
        /// <summary>
        /// Deletes by id alone, with no token.
        /// </summary>
        int deleteRightSidePanel(int id);
        /// <summary>
        /// Returns the panel list together with totalCount. GetAllRightSidePanelList and
        /// GetTypeRightSidePanelList have the same out shape.
        /// </summary>
        int GetRightSidePanelList(out List<PriroRo2RightSidePanel> RightSidePanel, out int totalCount);
        /// <summary>
        /// Sets visibility for one panel id from a bool.
        /// </summary>
        int RightSidePanelSetVisible(string token, bool isVisible, int id);
        /// <summary>
        /// Filters panels by the type string.
        /// </summary>
        int GetTypeRightSidePanelList(string type, out List<PriroRo2RightSidePanel> RightSidePanel, out int totalCount);

        int GetAllRightSidePanelList(out List<PriroRo2RightSidePanel> RightSidePanel, out int totalCount);

        /// <summary>
        /// Returns a list even though it looks up a single id.
        /// </summary>
        int GetByIdRightSidePanelList(int id, out List<PriroRo2RightSidePanel> RightSidePanel);

        /// <summary>
        /// Looks up panels by infobarName.
        /// </summary>
        int GetByClassRightSidePanelList(string infobarName, out List<PriroRo2RightSidePanel> RightSidePanel);

        /// <summary>
        /// Same sort pattern as the navigation members, but navType is a string here.
        /// </summary>
        int EditRightSidePanelSort(string token, int nav_sort1, int nav_sort2, string direct, string navType);
        #endregion

        #region 个人文档权限
        /// <summary>
        /// Sets an int hide value on the entry identified by name.
        /// </summary>
        int UpdateHideByName(string name, int hide);
        #endregion

        /// <summary>
        /// 根据产品类型查询产品配置信息
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="productCfgInfo"></param>
        /// <returns></returns>
        int GetProductCfgByType(int typeId, out IProductCfgInfo productCfgInfo);

        /// <summary>
        /// 根据产品线id修改配置表中的oem类型
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="isOem"></param>
        /// <returns></returns>
        int UpdateProductCfgOemById(int typeId, int isOem);

        /// <summary>
        /// 修改导航隐藏状态
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        int EditSubNavHide(string token, int id);

        /// <summary>
        /// 关闭右边栏隐藏
        /// </summary>
        void RightHide();

        /// <summary>
        /// 活跃状态修改为不活跃
        /// </summary>
        /// <param name="key"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        int ChangeMainNavActive(string key, bool active);
        /// <summary>
        /// 验证产品授权
        /// </summary>
        /// <param name="productType"></param>
        /// <returns></returns>
        int GetLicenseProductType(string productType);

        /// <summary>
        /// 设置web站点日志开关状态
        /// </summary>
        /// <param name="isEnable">true:开启,false:关闭</param>
        /// <param name="expireSeconds">过期时间，单位：秒</param>
        int SetWebSiteLogSwichConfig(string isEnable,int expireSeconds);

        /// <summary>
        /// A call with exactly two strings binds here. A call with three strings binds to the
        /// token, key and value overload with reload defaulting to true. This overload takes no
        /// token and has no reload flag.
        /// </summary>
        int SetConfigValue(string cfgname, string cfgvalue);

    }
}
