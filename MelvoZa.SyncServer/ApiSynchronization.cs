/*
 * Copies an organisation snapshot, held in versioned sync tables of departments, positions, users,
 * user-position links and user groups, onto the platform through the Priroro service wrappers.
 * SyncInit is the entry point. It loads the rows for config.Version and the user rows for
 * config.LastVersion, and caches the platform's users, departments and positions in dictionaries.
 * It then walks the department tree, creating each department's positions under its manager
 * position, syncs groups, creates new users in batches and updates users found in both versions.
 * Users created in SyncNewUser and SyncUser go through the QueueUsers queue to a background task
 * that writes operation records until IsSyncFulfill is set. SyncDifferentialDeletion is a separate
 * pass that removes what the last version had and the current one lacks.
 */
using MelvoZa;
using MelvoZa.Api;
using MelvoZa.Dto.Org;
using MelvoZa.Package.Log;
using MelvoZa.SyncApi;
using LogType = MelvoZa.SyncApi.LogType;
using MelvoZa.SyncComm;
using MelvoZa.SyncData.Manage;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncManager;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MelvoZa.SyncServer
{
    /// <summary>
    /// 全量同步
    /// </summary>
    public class ApiSynchronization
    {

        /// <summary>
        /// 用房批量生成SDK用户
        /// </summary>
        ConcurrentQueue<UserCreateInfo> QueueUsers = new ConcurrentQueue<UserCreateInfo>();


        /// <summary>
        /// Holds the value GetSyncTopDepartment was last called with. A call that repeats the
        /// immediately preceding non-blank value stops the upward walk and takes that value as the
        /// top.
        /// </summary>
        string oldTopDept = "";
        private const string keyCache = "syncwarning";

        /// <summary>
        /// Created only in SyncInit and used by every method here for operation-log events, so
        /// SyncInit has to run before the others on the same instance.
        /// </summary>
        private OperationLogManagement operationLogManagement;

        /// <summary>
        /// The background consumer of QueueUsers started by SyncInit. SyncInit sets IsSyncFulfill
        /// and then waits on it, so a successful sync returns only after every queued user has been
        /// recorded.
        /// </summary>
        private Task task;
        #region 公共属性
        /// <summary>
        /// 密钥
        /// </summary>
        private string token
        {
            get;
            set;
        }

        /// <summary>
        /// Platform account named by config.LoginAccount. Its ID is passed as the operator to each
        /// create, edit, logoff and log call, and SyncInit returns it under the "ID" key.
        /// </summary>
        private UserInfo OperationUser
        {
            get;
            set;
        }

        private SyncDepartmentData SyncDepartmentData
        {
            get;
            set;
        }

        private SyncPositionData SyncPositionData
        {
            get;
            set;
        }

        private SyncUserData SyncUserData
        {
            get;
            set;
        }

        private SyncUserPositionData SyncUserPositionData
        {
            get;
            set;
        }

        private SyncUserGroupData SyncUserGroupData
        {
            get;
            set;
        }

        private int errorNum
        {
            get;
            set;
        }

        /// <summary>
        /// Snapshot departments for config.Version and config.Type. They drive both
        /// GetSyncTopDepartment and the recursive SyncDepartment walk.
        /// </summary>
        private List<SyncDepartmentModel> SyncDepartments
        {
            get;
            set;
        }

        /// <summary>
        /// Snapshot positions for the current version. SyncPosition picks them by
        /// PositionParentCode, which holds either a department code or another position's code.
        /// </summary>
        private List<SyncPositionModel> SyncPositions
        {
            get;
            set;
        }

        /// <summary>
        /// Current-version user rows. SyncNewUser and SyncUser each drop the account "admin" (any
        /// letter case) from them before working.
        /// </summary>
        private List<SyncUserModel> SyncUsers
        {
            get;
            set;
        }

        /// <summary>
        /// Previous-version user rows. When this list is empty, SyncNewUser treats every current
        /// user as new and SyncUser returns without doing anything.
        /// </summary>
        private List<SyncUserModel> SyncLastUsers
        {
            get;
            set;
        }

        /// <summary>
        /// Platform users loaded at start. SyncUser appends a small entry for each user it creates.
        /// </summary>
        private List<UserInfo> UserInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Previous-version rows keyed by account. SyncUser builds this, keeps the first row per
        /// account, and reads it to compare group lists.
        /// </summary>
        private Dictionary<string, SyncUserModel> DicLastUserModelAccountInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Platform users keyed by account, plus entries without an ID for users added during this
        /// run. Having an entry is what makes a later pass treat the account as existing rather
        /// than new.
        /// </summary>
        private Dictionary<string, UserInfo> DicUserAccountInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Email owners, filled with TryAdd so the first owner of an email wins. A synced user
        /// whose email already belongs to someone else gets a blank email.
        /// </summary>
        private Dictionary<string, UserInfo> DicUserEmailInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Mobile owners, kept by the same first-wins rule as the email dictionary and used the
        /// same way to blank duplicate mobiles.
        /// </summary>
        private Dictionary<string, UserInfo> DicUserMobileInfos
        {
            get;
            set;
        }

        /// <summary>
        /// User-to-position link rows for the current version. When this list is empty, each user's
        /// UserDeptCode is used as the position key instead.
        /// </summary>
        private List<SyncUserPositionModel> SyncUserPosition
        {
            get;
            set;
        }

        /// <summary>
        /// Group rows that SyncUserGroup creates or renames before any user is processed.
        /// </summary>
        private List<SyncUserGroupModel> SyncUserGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Platform department that the synced tree is attached under. Its Code replaces the
        /// literal position key "parentCode" for users.
        /// </summary>
        private DepartmentInfo topDepartmentinfo
        {
            get;
            set;
        }

        /// <summary>
        /// The configuration passed to SyncInit. Its Type is attached to every log entry, and
        /// IsOff, SyncType and the version fields steer the user passes.
        /// </summary>
        private SyncConfig _config
        {
            get;
            set;
        }

        /// <summary>
        /// Progress record loaded by StatisticsId. Counters and status are written back through
        /// LogUtil.LogSyncRecord after each change.
        /// </summary>
        private SyncRecordEntity syncRecord;

        /// <summary>
        /// License read with the token. VerifiedOk, ExpiredTime and MaxUsers are checked before
        /// each user creation or activation.
        /// </summary>
        private LicenseInfo LicenseInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 当前用户数
        /// </summary>
        private int UserCount
        {
            get;
            set;
        }

        private PasswordStrategy PasswordStrategy
        {
            get;
            set;
        }

        /// <summary>
        /// Folder size limit copied into MaxFolderSzie of every user created here.
        /// </summary>
        private long TopPersonalMaxFolderSize
        {
            get;
            set;
        }      

        /// <summary>
        /// Completion flag for the background task. That loop exits only when this flag is true and
        /// the queue is empty. SyncInit sets it both after the user passes and on failure.
        /// </summary>
        private bool IsSyncFulfill
        {
            get;
            set;
        }

        /// <summary>
        /// Every platform department, loaded after SyncDepartment has run. This means departments
        /// created in this run are included.
        /// </summary>
        private List<DepartmentInfo> DepartmentInfos
        {
            get;
            set;
        }

        /// <summary>
        /// This dictionary and the other code, ID and ThirdPartId dictionaries for departments and
        /// positions are what GetPosition searches. The first item with a given key wins.
        /// </summary>
        private Dictionary<string, DepartmentInfo> DicDepartmentCodeInfos
        {
            get;
            set;
        }

        private Dictionary<string, DepartmentInfo> DicDepartmentIdInfos
        {
            get;
            set;
        }

        private Dictionary<string, DepartmentInfo> DicDepartmentThirdPartIdInfos
        {
            get;
            set;
        }

        private List<PositionInfo> PositionInfos
        {
            get;
            set;
        }

        private Dictionary<string, PositionInfo> DicPositionCodeInfos
        {
            get;
            set;
        }

        private Dictionary<string, PositionInfo> DicPositionThirdPartIdInfos
        {
            get;
            set;
        }

        private Dictionary<string, PositionInfo> DicPositionIdInfos
        {
            get;
            set;
        }

        /// <summary>
        /// Parent code whose children are treated as the top-level synced departments.
        /// GetSyncTopDepartment sets it.
        /// </summary>
        private String TopDepartmentVal
        {
            get;
            set;
        }

        #endregion
        #region 公共方法




        /// <summary>
        /// 初始化同步
        /// </summary>
        /// <param name="documentManagement"></param>
        /// <param name="config"></param>
        public Dictionary<string, string> SyncInit(DocumentManagement documentManagement, SyncConfig config)
        {
            // Returned only when the whole sync succeeds, holding "Token" and "ID". Any failure
            // rethrows instead.
            Dictionary<string, string> tokenInfo = new Dictionary<string, string>();
            // The record is loaded before the try block so that every failure path below can mark
            // it SyncFailed.
            SyncRecordModel recordModel = documentManagement.SyncRecordData.SelectById(config.StatisticsId);
            syncRecord = SyncCommUtility.RecordEntityMaping(recordModel);
            try
            {
                // The lookup dictionaries are rebuilt on each call, so a reused instance does not
                // keep keys from an earlier run.
                DicDepartmentCodeInfos = new Dictionary<string, DepartmentInfo>();
                DicDepartmentIdInfos = new Dictionary<string, DepartmentInfo>();
                DicDepartmentThirdPartIdInfos = new Dictionary<string, DepartmentInfo>();
                DicPositionThirdPartIdInfos = new Dictionary<string, PositionInfo>();
                DicPositionCodeInfos = new Dictionary<string, PositionInfo>();
                DicPositionIdInfos = new Dictionary<string, PositionInfo>();
                DicUserAccountInfos = new Dictionary<string, UserInfo>();
                DicUserEmailInfos = new Dictionary<string, UserInfo>();
                DicUserMobileInfos = new Dictionary<string, UserInfo>();
                //初始化
                _config = config;
                SyncDepartmentData = documentManagement.SyncDepartmentData;
                SyncPositionData = documentManagement.SyncPositionData;
                SyncUserData = documentManagement.SyncUserData;
                SyncUserPositionData = documentManagement.SyncUserPositionData;
                SyncUserGroupData = documentManagement.SyncUserGroupData;
                // Set on the static LogUtil so its writers persist through the same data store as
                // this run.
                LogUtil.documentManagement = documentManagement;

                operationLogManagement = new OperationLogManagement();
                //操作数据初始化
                SyncDepartments = this.SyncDepartmentData.SelectByVersion(_config.Version, _config.Type);
                SyncPositions = this.SyncPositionData.SelectByVersion(_config.Version, _config.Type);
                SyncUsers = this.SyncUserData.SelectByVerionId(_config.Version, _config.Type);
                SyncUserPosition = SyncUserPositionData.SelectByVersion(_config.Version, _config.Type);
                SyncLastUsers = documentManagement.SyncUserData.SelectByVerionId(_config.LastVersion, _config.Type);
                SyncUserGroups = this.SyncUserGroupData.SelectByVersion(_config.Version, _config.Type);
                //初始化当前用户数
                UserCount = PriroroUserinfoService.GetUsersCount();
                PasswordStrategy = PriroroUserinfoService.GetPasswordStrategy();
                TopPersonalMaxFolderSize = PriroroUserinfoService.GetTopPersonalMaxFolderSize();
                UserInfos = PriroroUserinfoService.GetUserInfos();

                // TryAdd keeps the first user for a duplicate account, email or mobile. Empty
                // email and mobile values are skipped so blank values never count as duplicates.
                foreach (var item in UserInfos)
                {
                    DicUserAccountInfos.TryAdd(item.Account, item);
                    if (!string.IsNullOrEmpty(item.Email))
                    {
                        DicUserEmailInfos.TryAdd(item.Email, item);
                    }
                    if (!string.IsNullOrEmpty(item.Mobile))
                    {
                        DicUserMobileInfos.TryAdd(item.Mobile, item);
                    }
                }


                //获取token
                token = LoginGetToken.GetToken(_config.LoginAccount);
                if (string.IsNullOrEmpty(token))
                {
                    //登录或者获取token失败
                    LogUtil.LogWriter("获取token失败", LogType.OrganisationLog, _config.Type, "获取token失败,模拟账号为:" + _config.LoginAccount);
                    // Waits 36 seconds (1000 * 36 ms) before marking the record failed and
                    // throwing.
                    System.Threading.Thread.Sleep(1000 * 36);
                    syncRecord.Status = (int)SyncRecordStatus.SyncFailed;
                    LogUtil.LogSyncRecord(syncRecord);
                    throw new Exception("token not found");
                }
                LicenseInfo = LoginGetToken.GetLicenseInfo(token);
                if (LicenseInfo == null)
                {
                    LogUtil.LogWriter("获取License失败", LogType.OrganisationLog, _config.Type, "获取token失败,模拟账号为:" + _config.LoginAccount);
                    System.Threading.Thread.Sleep(1000 * 36);
                    syncRecord.Status = (int)SyncRecordStatus.SyncFailed;
                    LogUtil.LogSyncRecord(syncRecord);
                    throw new Exception("License not found");
                }
                // The operator account must exist, because its ID is read here and used by every
                // later platform call.
                OperationUser = PriroroUserinfoService.GetUserInfoByAccount(_config.LoginAccount);
                tokenInfo["Token"] = token;
                tokenInfo["ID"] = OperationUser.ID;
                try
                {
                    // TopPositiong is looked up as a position code first and then as a position
                    // ID. The department of that position becomes the root. Without it, the
                    // platform's top department for the token is used.
                    if (!string.IsNullOrEmpty(_config.TopPositiong))
                    {
                        var position = PriroroPositioninfoService.GetPositionInfoByCode(_config.TopPositiong);
                        if (position == null)
                        {
                            position = PriroroPositioninfoService.GetPositionInfoById(_config.TopPositiong);
                        }
                        topDepartmentinfo = PriroroDepartmentinfoService.GetDepartmentInfoById(position.DepartmentId);
                    }
                    else
                    {
                        topDepartmentinfo = PriroroDepartmentinfoService.GetTopDepartmentInfo(token);
                    }

                    // The null case throws inside this try, so the catch below logs it again and
                    // throws the same message. Either way the record ends as SyncFailed.
                    if (topDepartmentinfo == null)
                    {
                        LogUtil.LogWriter("顶级部门未获取到", LogType.OrganisationLog, _config.Type, "获取顶级部门为空,当前token:" + token);
                        syncRecord.Status = (int)SyncRecordStatus.SyncFailed;
                        LogUtil.LogSyncRecord(syncRecord);
                        throw new Exception("顶级部门未获取到");
                    }
                }
                catch (Exception ex)
                {
                    LogUtil.LogWriter("获取顶级部门出错", LogType.OrganisationLog, _config.Type, "获取顶级部门出错:" + ex + "|当前token:" + token);
                    syncRecord.Status = (int)SyncRecordStatus.SyncFailed;
                    LogUtil.LogSyncRecord(syncRecord);
                    throw new Exception("顶级部门未获取到");
                }

                //开始同步
                syncRecord.Status = (int)SyncRecordStatus.SyncOrg;
                LogUtil.LogSyncRecord(syncRecord);


                //先获取顶级部门
                GetSyncTopDepartment("");
                Console.WriteLine("顶级部门值：" + TopDepartmentVal);
                SyncDepartment(null, topDepartmentinfo);
                // Consumer loop, polling every 30 seconds. It drains QueueUsers, adds a "增加用户"
                // record per user and raises OnUserCreated. Records accumulate across polls and
                // are inserted once at the end. For example, 2500 queued users add 2500 to
                // UserCount in a single write.
                task = Task.Run(() =>
                {
                    int num = 0;
                    List<SyncOrganizationRecordModel> syncOrganizationRecords = new List<SyncOrganizationRecordModel>();
                    while (true)
                    {

                        // Exit needs both an empty queue and the flag. Because the check runs
                        // after the 30-second sleep, the loop can end up to about 30 seconds after
                        // IsSyncFulfill is set.
                        if (QueueUsers.Count <= 0)
                        {
                            if (IsSyncFulfill)
                            {
                                //插入数据
                                if (num > 0)
                                {
                                    syncRecord.UserCount = syncRecord.UserCount + num;
                                    LogUtil.LogSyncRecord(syncRecord);
                                    documentManagement.SyncOrganizationRecordData.Insert(syncOrganizationRecords);
                                    syncOrganizationRecords.Clear();
                                }
                                break;
                            }
                        }
                        else
                        {
                            while (QueueUsers.Count > 0)
                            {
                                // A failure for one item is logged, followed by a one-minute
                                // pause, and draining then continues with the next item.
                                try
                                {
                                    //拿出一个
                                    QueueUsers.TryDequeue(out var userInfo);
                                    num++;

                                    SyncOrganizationRecordModel syncOrganizationRecord = new SyncOrganizationRecordModel();
                                    syncOrganizationRecord.RecordTitle = "增加用户";
                                    syncOrganizationRecord.RecordTime = DateTime.Now;
                                    syncOrganizationRecord.RecordType = (int)LogType.Staff;
                                    syncOrganizationRecord.Type = _config.Type;
                                    syncOrganizationRecord.RecordCentent = "用户账号:" + userInfo.Account;
                                    syncOrganizationRecord.RecordOperationType = (int)OperationType.Add;
                                    syncOrganizationRecords.Add(syncOrganizationRecord);
                                    //发送日志
                                    operationLogManagement.OnUserCreated(OperationUser.ID, userInfo);
                                }
                                catch (Exception ex)
                                {
                                    LogManager.Error("队列输出出错", ex + "");
                                    System.Threading.Thread.Sleep(1000 * 60 * 1);
                                }

                            }
                        }
                        System.Threading.Thread.Sleep(1000 * 30);
                    }
                });


                //获取单位下所有的部门
                DepartmentInfos = PriroroDepartmentinfoService.GetDepartmentInfoAll();


                foreach (var item in DepartmentInfos)
                {
                    DicDepartmentCodeInfos.TryAdd(item.Code, item);
                    DicDepartmentIdInfos.TryAdd(item.ID, item);
                    if (!string.IsNullOrEmpty(item.ThirdPartId))
                    {
                        DicDepartmentThirdPartIdInfos.TryAdd(item.ThirdPartId, item);
                    }
                }

                //获取单位下所有的职位
                PositionInfos = PriroroPositioninfoService.GetPositionAll();

                // Only positions with a non-blank ThirdPartId are indexed by it. Code and ID keys
                // are always added.
                foreach (var item in PositionInfos)
                {
                    DicPositionCodeInfos.TryAdd(item.Code, item);
                    DicPositionIdInfos.TryAdd(item.ID, item);
                    if (!string.IsNullOrWhiteSpace(item.ThirdPartId))
                    {
                        DicPositionThirdPartIdInfos.TryAdd(item.ThirdPartId, item);
                    }
                }
                // Groups are synced before users so that GetGroupInfoByCode finds groups created
                // in this run. New users are created in batches before the pass over existing
                // users.
                this.SyncUserGroup();

                //先新增
                SyncNewUser();

                SyncUser();

                syncRecord.Status = (int)SyncRecordStatus.SyncOrg;
                LogUtil.LogSyncRecord(syncRecord);

                syncRecord.EndTime = System.DateTime.Now;
                LogUtil.LogSyncRecord(syncRecord);
                // Setting the flag before Wait is required. Without it the background loop never
                // leaves and Wait blocks forever.
                IsSyncFulfill = true;
                task.Wait();

                syncRecord.Status = (int)SyncRecordStatus.SyncSuccess;
                LogUtil.LogSyncRecord(syncRecord);
            }
            catch (Exception ex)
            {
                syncRecord.Status = (int)SyncRecordStatus.SyncFailed;
                LogUtil.LogSyncRecord(syncRecord);
                // Lets the background logging task record what is queued and end.
                IsSyncFulfill = true;
                throw ex;
            }


            return tokenInfo;
        }

        private void GetSyncTopDepartment(String topVal)
        {
            // A repeated non-blank value is accepted as the top at once, which ends the recursion.
            if (!string.IsNullOrWhiteSpace(topVal) && topVal == oldTopDept)
            {
                TopDepartmentVal = topVal;
                return;
            }
            oldTopDept = topVal;
            
            // Blank start. If some department's parent code is also blank, the blank value is the
            // top. Otherwise the walk restarts from the first department's parent code.
            if (string.IsNullOrWhiteSpace(topVal))
            {
                var dept = SyncDepartments.FirstOrDefault(x => x.DeptParentCode == topVal);
                if (dept == null)
                {
                    // Example: departments A (parent "X") and B (parent "A"). No department has a
                    // blank parent, so the walk continues with "X". No department has code "X", so
                    // TopDepartmentVal becomes "X" and A is top-level.
                    dept = SyncDepartments.FirstOrDefault();
                    GetSyncTopDepartment(dept.DeptParentCode);
                    return;
                }
                else
                {
                    TopDepartmentVal = topVal;
                    return;
                }
                
            }
            // A code that names no snapshot department is outside the tree, so it becomes the top
            // value.
            var tmpDept = SyncDepartments.FirstOrDefault(x => x.DeptCode == topVal);
            if (tmpDept == null)
            {
                TopDepartmentVal = topVal;
                return;
            }
            // A department that is its own parent, or that has a blank parent, is the root, and
            // its own code becomes the top value.
            if (tmpDept.DeptCode == tmpDept.DeptParentCode || string.IsNullOrWhiteSpace(tmpDept.DeptParentCode))
            {
                TopDepartmentVal = topVal;
                
                return;
            }

            // Otherwise the walk climbs to the parent code and repeats.
            GetSyncTopDepartment(tmpDept.DeptParentCode);
        }
        /// <summary>
        /// 同步部门
        /// </summary>
        /// <param name="ParentCode">父部门编号</param>
        public void SyncDepartment(String ParentCode, DepartmentInfo parentDepartmentinfo)
        {
            // Children of ParentCode. When called with null and nothing has a null parent, the
            // children of TopDepartmentVal are used, which attaches the snapshot roots under the
            // platform root.
            List<SyncDepartmentModel> depts = SyncDepartments.Where(x => x.DeptParentCode == ParentCode).ToList();
            if (depts.Count <= 0 && ParentCode == null)
            {
                depts = SyncDepartments.Where(x => x.DeptParentCode == TopDepartmentVal).ToList();
            }

            foreach (SyncDepartmentModel item in depts)
            {
                try
                {
                    // The lookup tries ThirdPartId and then Code. This way a platform department
                    // whose code equals the synced code is adopted instead of duplicated.
                    DepartmentInfo departmentinfo = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(item.DeptCode) ?? PriroroDepartmentinfoService.GetDepartmentInfoByCode(item.DeptCode);
                    // The manager position of the parent department. A new department's manager
                    // position is placed under it, which builds the position hierarchy alongside
                    // the department hierarchy.
                    PositionInfo maninPosition = PriroroPositioninfoService.GetPositionInfoById(parentDepartmentinfo.ManagerPositionId);
                    PositionInfo managerPosition = null;
                    if (departmentinfo == null)
                    {
                        // Code and ThirdPartId both take DeptCode, so the ThirdPartId lookup finds
                        // this department on later runs. Its manager position is named after the
                        // department.
                        DepartmentCreateInfo departmentCreateInfo = new DepartmentCreateInfo();
                        departmentCreateInfo.Code = item.DeptCode;
                        departmentCreateInfo.ThirdPartId = item.DeptCode;
                        departmentCreateInfo.Name = item.DeptName;
                        departmentCreateInfo.ManagerPositionInfo = new PositionCreateInfo()
                        {
                            Name = item.DeptName,
                            ParentId = maninPosition.ID,
                            DeptId = "",
                        };

                        bool reultState = PriroroDepartmentinfoService.CreateDepartment(departmentCreateInfo);
                        if (reultState)
                        {
                            // A failure while updating the counter is ignored so that the creation
                            // is still logged.
                            try
                            {
                                syncRecord.DepartmentCount = syncRecord.DepartmentCount + 1;
                                LogUtil.LogSyncRecord(syncRecord);
                            }
                            catch (Exception)
                            {


                            }
                            operationLogManagement.DepartmentManager_Created(OperationUser.ID, departmentCreateInfo);
                            LogUtil.LogOrgWriter("新增部门", LogType.Department, OperationType.Add, _config.Type, "新增部门:" + departmentCreateInfo.Name);
                            // The new department is fetched again by ThirdPartId to get its ID and
                            // manager position. If no manager position is found, its positions and
                            // subtree are skipped.
                            departmentinfo = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(departmentCreateInfo.Code);

                            managerPosition = PriroroPositioninfoService.GetPositionInfoById(departmentinfo?.ManagerPositionId);
                            if (managerPosition == null)
                            {
                                LogUtil.LogWriter("新增部门后未找到主职位", LogType.Department, _config.Type, "未创建部门:" + departmentCreateInfo.Name);
                                continue;
                            }
                        }
                        else
                        {
                            // A failed creation skips this department's positions and its whole
                            // subtree. Sibling departments continue.
                            continue;
                        }
                    }
                    else
                    {
                        //判断是否修改
                        managerPosition = PriroroPositioninfoService.GetPositionInfoById(departmentinfo.ManagerPositionId);
                        if (departmentinfo.Name != item.DeptName || departmentinfo.ParentId != parentDepartmentinfo.ID)
                        {
                            DepartmentChangeInfo departmentChangeInfo = new DepartmentChangeInfo(departmentinfo);
                            departmentChangeInfo.Name = item.DeptName;
                            if (departmentinfo.ID != parentDepartmentinfo.ID)
                            {
                                departmentChangeInfo.ParentId = maninPosition.ID;

                            }
                            bool reultState = PriroroDepartmentinfoService.EditDepartment(departmentChangeInfo);
                            if (reultState)
                            {
                                LogUtil.LogOrgWriter("修改部门", LogType.Department, OperationType.Edit, _config.Type, "修改部门:" + item.DeptName);
                                operationLogManagement.Department_Modifyed(OperationUser.ID, departmentChangeInfo.Name);
                                // After a successful department edit, the manager position gets
                                // the department's new name as well.
                                PositionChangeInfo positionInfos = new PositionChangeInfo(managerPosition);
                                positionInfos.Name = item.DeptName;
                                if (departmentinfo.ID != parentDepartmentinfo.ID)
                                {
                                    positionInfos.ParentId = maninPosition.ID;
                                }
                                var presult = PriroroPositioninfoService.EditPosition(positionInfos);
                                if (presult)
                                {
                                    operationLogManagement.Position_Modifyed(OperationUser.ID, positionInfos.Name);
                                    LogUtil.LogOrgWriter("修改主职位", LogType.Position, OperationType.Edit, _config.Type, "修改主职位:" + departmentinfo.Name);
                                }

                            }
                        }
                    }

                    //同步职位
                    SyncPosition(item.DeptCode, managerPosition);
                    // A blank code is not descended. It would select rows with a blank parent code
                    // rather than this department's children.
                    if (!string.IsNullOrEmpty(item.DeptCode))
                    {
                        //递归同步下级部门
                        SyncDepartment(item.DeptCode, departmentinfo);

                    }

                }
                catch (Exception ex)
                {
                    // An exception stops only this department and its subtree, because the
                    // recursion runs inside the try block. Siblings keep going.
                    LogUtil.LogWriter("同步部门出错", LogType.Department, _config.Type, "错误内容:" + ex);
                }
            }
        }

        /// <summary>
        /// 同步职位
        /// </summary>
        /// <param name="parentCode">父职位编号</param>
        public void SyncPosition(String parentCode, PositionInfo parentPosition)
        {
            // A position's PositionParentCode is either a department code (top positions) or
            // another position's code (nested positions), so one recursion covers both.
            List<SyncPositionModel> positions = SyncPositions.Where(x => x.PositionParentCode == parentCode).ToList();

            foreach (var item in positions)
            {
                try
                {
                    //获取职位
                    PositionInfo positionInfo = PriroroPositioninfoService.GetPositionInfoByThirdPartId(item.PositionCode);

                    if (positionInfo == null)
                    {
                        //创建职位
                        PositionCreateInfo positionCreateInfo = new PositionCreateInfo()
                        {
                            DeptId = parentPosition.DepartmentId,
                            ThirdPartId = item.PositionCode,
                            Name = item.PositionName,
                            Code = item.PositionCode,
                            ParentId = parentPosition.ID,
                            LevelId = 0,
                        };

                        string result = PriroroPositioninfoService.CreatePosition(positionCreateInfo);

                        // CreatePosition returns the new ID, and a blank value means it failed.
                        // The position is then read back by that ID for use as the parent of its
                        // children.
                        if (!string.IsNullOrWhiteSpace(result))
                        {
                            syncRecord.PositionCount = syncRecord.PositionCount + 1;
                            LogUtil.LogSyncRecord(syncRecord);
                            LogUtil.LogOrgWriter("新增职位", LogType.Position, OperationType.Add, _config.Type, "新增职位:" + item.PositionName);
                            operationLogManagement.PositionManager_Created(OperationUser.ID, positionCreateInfo);
                            positionInfo = PriroroPositioninfoService.GetPositionInfoById(result);
                        }
                    }
                    else
                    {
                        //判断职位名更改没
                        if (positionInfo.Name != item.PositionName || positionInfo.ParentId != parentPosition.ID)
                        {
                            PositionChangeInfo positionChangeInfo = new PositionChangeInfo(positionInfo);
                            positionChangeInfo.Name = item.PositionName;
                            positionChangeInfo.ParentId = parentPosition.ID;
                            PriroroPositioninfoService.EditPosition(positionChangeInfo);
                            //发送日志（职位）
                            if (positionChangeInfo != null)
                            {
                                operationLogManagement.Position_Modifyed(OperationUser.ID, positionChangeInfo.Name);
                                LogUtil.LogOrgWriter("修改职位", LogType.Position, OperationType.Edit, _config.Type, "修改职位:" + positionChangeInfo.Name);
                            }
                        }
                    }
                    // Recursion passes this position as the parent of the positions coded under
                    // it.
                    if (!string.IsNullOrEmpty(item.PositionCode))
                    {
                        //递归同步下级职位
                        SyncPosition(item.PositionCode, positionInfo);

                    }
                }
                catch (Exception ex)
                {
                    LogUtil.LogWriter("职位同步出错", LogType.Position, _config.Type, "错误内容:" + ex);
                }
            }
        }

        /// <summary>
        /// 同步用户组
        /// </summary>
        public void SyncUserGroup()
        {
            // Groups are matched by GroupId used as the platform code. Missing groups are created.
            // Existing groups are only renamed, never removed.
            foreach (var item in SyncUserGroups)
            {
                try
                {
                    //获取用户组
                    MelvoZa.SyncApi.Model.GroupInfo groupInfo = PriroroGroupService.GetGroupInfoByCode(token, item.GroupId);
                    if (groupInfo == null)
                    {
                        //创建用户组
                        PriroroGroupService.CreateGroup(new MelvoZa.SyncApi.Model.CreateGroupInfo()
                        {
                            Code = item.GroupId,
                            Name = item.GroupName,
                            OperationUserId = OperationUser.ID,
                            Remark = "",
                            Token = token
                        });

                    }
                    else
                    {
                        if (item.GroupName != groupInfo.Name)
                        {
                            groupInfo.Name = item.GroupName;
                            PriroroGroupService.EditGroup(groupInfo);

                        }
                    }
                }
                catch (Exception ex)
                {
                    LogUtil.LogWriter("用户组同步出错", LogType.Group, _config.Type, "错误内容:" + ex);
                }
            }
        }

        /// <summary>
        /// 增加操作：同步用户
        /// </summary>
        private void SyncNewUser()
        {

            List<UserCreateInfo> userCreateInfos = new List<UserCreateInfo>();
            //根据账号存储职位缓存
            Dictionary<string, PositionInfo> DicUserPosition = new Dictionary<string, PositionInfo>();
            List<string> syncUserAccounts = new List<string>();
            List<string> lastUserAccounts = new List<string>();
            // The admin account is excluded whatever its letter case.
            var syncUserModels = SyncUsers.Where(x => x.UserAccount.ToLower() != "admin").ToList();
            //增加用户操作
            if (SyncLastUsers.Count > 0)
            {
                foreach (var item in syncUserModels)
                {
                    syncUserAccounts.Add(item.UserAccount);
                }
                foreach (var item in SyncLastUsers)
                {
                    lastUserAccounts.Add(item.UserAccount);
                }
                // Only accounts new since the last version remain. Example: current [a, b, c] and
                // last [a, b] give [c].
                var nuList = syncUserAccounts.Except(lastUserAccounts).ToList();
                syncUserModels = syncUserModels.Where(u => nuList.Contains(u.UserAccount)).ToList();
            }


            var defaultPassword = PasswordStrategy.DefaultPassword;
            foreach (var userInfo in syncUserModels)
            {
                string positionId = "";
                int mgrType = 1;
                List<SyncUserPositionModel> userPositionModels = new List<SyncUserPositionModel>();
                if (this.SyncUserPosition != null && this.SyncUserPosition.Count > 0)
                {
                    userPositionModels = SyncUserPosition.Where(x => x.UserId == userInfo.UserAccount && x.Type == _config.Type && x.Versions == _config.Version).ToList();
                    // The main position is the linked row whose IsMain is "true" or "1", in any
                    // case.
                    positionId = userPositionModels.FirstOrDefault(x => x.IsMain.ToLower() == ("true") || x.IsMain.ToLower() == "1")?.PositionId;
                }
                else
                {
                    // With no link rows at all, UserDeptCode serves as the position key.
                    // GetPosition maps a department key to that department's manager position.
                    mgrType = 2;
                    positionId = userInfo.UserDeptCode;
                }


                if (string.IsNullOrEmpty(positionId))
                {
                    LogUtil.LogWriter("同步用户:" + userInfo.UserAccount + "职位为空", LogType.Staff, _config.Type, "通过:" + ((mgrType == 1) ? "第三表" : "自身") + "获取为空");
                    continue;
                }
                // The literal key "parentCode" stands for the platform root department chosen in
                // SyncInit.
                if (positionId.Equals("parentCode"))
                {
                    positionId = topDepartmentinfo.Code;
                }
                PositionInfo positionInfo = null;
                List<PositionInfo> positionInfos = new List<PositionInfo>();
                if (userPositionModels.Count > 0)
                {
                    // Only non-main link rows are kept as secondary positions. Keys that cannot be
                    // resolved are logged and dropped.
                    userPositionModels = userPositionModels.Where(x => x.IsMain.ToLower() != "true" && x.IsMain.ToLower() != "1").ToList();
                    foreach (var item in userPositionModels)
                    {
                        PositionInfo positionInfo1 = GetPosition(item.PositionId);
                        if (positionInfo1 != null)
                        {
                            positionInfos.Add(positionInfo1);
                        }
                        else
                        {
                            LogUtil.LogWriter("用户:" + userInfo.UserAccount + "未获取到副职位", LogType.Staff, _config.Type, "当前职位id为:" + item.PositionId);
                        }
                    }
                }

                // A key that resolves to nothing skips the user. Resolved keys are cached for
                // later users.
                if (!DicUserPosition.ContainsKey(positionId))
                {
                    positionInfo = GetPosition(positionId);
                    if (positionInfo == null)
                    {
                        LogUtil.LogWriter("用户:" + userInfo.UserAccount + "未获取到职位", LogType.Staff, _config.Type, "当前职位id为:" + positionId);
                        continue;
                    }
                    DicUserPosition.TryAdd(positionId, positionInfo);
                }
                else
                {
                    DicUserPosition.TryGetValue(positionId, out positionInfo);
                }

                //是否开启职位标题同步
                var isTitle = Environment.GetEnvironmentVariable("ISTITLE");
                if (!string.IsNullOrEmpty(isTitle) && isTitle == "1" && !string.IsNullOrWhiteSpace(userInfo.UserTitle))
                {
                    //标题转换md5
                    var userPositionTitleId = SerializeHelper.MD5Encrypt32(userInfo.UserTitle + positionInfo.ID).ToLower();
                    if (!DicUserPosition.ContainsKey(userPositionTitleId))
                    {
                        positionInfo = GetPositionByid(userPositionTitleId, positionInfo, userInfo.UserTitle);
                        if (positionInfo == null)
                        {
                            continue;
                        }
                        DicUserPosition.Add(userPositionTitleId, positionInfo);
                    }
                    else
                    {
                        positionInfo = DicUserPosition[userPositionTitleId];
                    }
                }

                try
                {


                    string userCode = userInfo.UserCode;
                    string userName = userInfo.UserName;
                    string userEmail = userInfo.UserEmail;
                    string userMobile = userInfo.UserMobile;
                    string userAccount = userInfo.UserAccount;
                    int userGender = 0;
                    // A failed parse leaves gender and status at 0.
                    int.TryParse(userInfo.UserGender, out userGender);

                    int userstatus = 0;
                    int.TryParse(userInfo.UserStatus, out userstatus);

                    // A missing or non-numeric SecLevel keeps the default 6.
                    int userSecLevel = int.TryParse(userInfo.SecLevel, out var secLevel) ? secLevel : 6;
                    // Only accounts not yet on the platform are created. Accounts already present
                    // are left to SyncUser.
                    if (DicUserAccountInfos.ContainsKey(userAccount) == false)
                    {
                        // Status 1 marks a disabled user, and disabled users are not created.
                        if (userstatus == 1)
                        {
                            //停用的不需要新增
                            continue;
                        }
                        else
                        {
                            // A duplicate email or mobile is blanked, not rejected, so the user is
                            // still created.
                            if (!string.IsNullOrEmpty(userEmail) && DicUserEmailInfos.ContainsKey(userEmail))
                            {
                                LogUtil.LogWriter("用户邮箱重复", LogType.Staff, _config.Type, "新增用户:" + userEmail + "在系统中已经存在,不属于:" + userName + "账号,同步时会将邮箱设置空");
                                userEmail = "";
                            }

                            if (!string.IsNullOrEmpty(userMobile) && DicUserMobileInfos.ContainsKey(userMobile))
                            {
                                LogUtil.LogWriter("用户手机号码重复", LogType.Staff, _config.Type, "新增用户:" + userMobile + "手机号在系统中已经存在,不属于:" + userName + "账号,同步时会将手机号设置空");
                                userMobile = "";
                            }

                            UserCreateInfo userCreateInfo = new UserCreateInfo()
                            {
                                Account = userAccount,
                                Name = userName,
                                Code = userCode,
                                Email = userEmail,
                                Gender = (Gender)userGender,
                                Telephone = "",
                                Mobile = userMobile,
                                Fax = "",
                                EnablePersonFolder = true,
                                Lang = "zh-cn",
                                MainDid = positionInfo.DepartmentId,
                                MainPositionId = positionInfo.ID,
                                Password = defaultPassword,
                                MaxFolderSzie = TopPersonalMaxFolderSize,
                                Origin = GetOrigin(_config.SyncType),
                                Role = UserRole.Normal,
                                Status = (UserStatus)userstatus,
                                UserGroups = new List<string>(),
                                ThirdPartId = userCode,
                                SecLevel = userSecLevel
                            };
                            // UserGroups is a comma-separated list of group codes. Codes with no
                            // platform group are silently dropped.
                            if (!string.IsNullOrEmpty(userInfo.UserGroups))
                            {
                                foreach (var groupItem in userInfo.UserGroups.Split(','))
                                {
                                    MelvoZa.SyncApi.Model.GroupInfo groupInfo = PriroroGroupService.GetGroupInfoByCode(token, groupItem);

                                    if (groupInfo != null)
                                    {
                                        userCreateInfo.UserGroups.Add(groupInfo.ID);
                                    }
                                }
                            }

                            // IsOff 1 creates every user as Unactived, whatever the snapshot
                            // status says.
                            if (_config.IsOff == 1)
                            {
                                //停用
                                userCreateInfo.Status = UserStatus.Unactived;
                            }
                            //用户职位
                            var userPositions = new List<string>();
                            userPositions.Add(positionInfo.ID);
                            foreach (var pitem in positionInfos)
                            {
                                if (!(positionInfo.ID == pitem.ID))
                                {
                                    userPositions.Add(pitem.ID);
                                }
                            }
                            userCreateInfo.UserPositions = userPositions;

                            // An invalid or expired license flushes the users gathered so far and
                            // ends the pass. Users after this point are not created.
                            if (LicenseInfo.VerifiedOk == false || LicenseInfo.ExpiredTime < DateTime.Now)
                            {
                                //License过期
                                CreaterUsers(userCreateInfos);
                                LogManager.Info("ExpiredTime < DateTime.Now");
                                LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "错误内容: License已过期!");
                                return;
                            }


                            // The count is raised before the limit check. Example: UserCount 99
                            // and MaxUsers 100 gives 100, which is not below 100, so the user is
                            // added. The next user makes 101 and stops the pass after flushing.
                            UserCount = UserCount + 1;
                            if (_config.IsOff == 0)
                            {
                                //同步启用时需要检查Lincense
                                if (this.LicenseInfo.MaxUsers < UserCount)
                                {
                                    //超过License用户数
                                    CreaterUsers(userCreateInfos);
                                    LogManager.Info("MaxUsers <this.UserManager.NormalUser");
                                    LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "错误内容: 超过License用户数!");
                                    return;
                                }
                            }

                            // The user is queued for batch creation, and its account, email and
                            // mobile are reserved so later rows in this pass see them as taken.
                            userCreateInfos.Add(userCreateInfo);

                            UserInfo newUserInfo = new UserInfo()
                            { Account = userCreateInfo.Account, Code = userCreateInfo.Code, Email = userCreateInfo.Email, Gender = userCreateInfo.Gender };
                            DicUserAccountInfos.TryAdd(userAccount, newUserInfo);
                            if (!string.IsNullOrWhiteSpace(userEmail))
                            {
                                DicUserEmailInfos.TryAdd(userEmail, newUserInfo);
                            }
                            if (!string.IsNullOrWhiteSpace(userMobile))
                            {
                                DicUserMobileInfos.TryAdd(userMobile, newUserInfo);
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "syncNewUser错误内容:" + ex);
                }
            }

            // Sends whatever is left. CreaterUsers splits it into calls of up to 1000 users.
            CreaterUsers(userCreateInfos);


        }



        /// <summary>
        /// 根据标题自动创建对应职位信息
        /// </summary>
        /// <param name="userPositionId">md5标题+职位id</param>
        /// <param name="position">职位</param>
        /// <param name="title">用户职位标题</param>
        /// <returns></returns>
        private PositionInfo GetPositionByid(string userPositionId, PositionInfo position, string title)
        {
            // An existing title position is found by its MD5 key as ThirdPartId. Otherwise a new
            // one is created with that key as both Code and ThirdPartId, inside the base
            // position's department and under the base position.
            PositionInfo result = PriroroPositioninfoService.GetPositionInfoByThirdPartId(userPositionId);
            if (result == null)
            {
                //创建
                PositionCreateInfo posCreateInfo = new PositionCreateInfo
                {
                    Code = userPositionId,
                    ThirdPartId = userPositionId,
                    DeptId = position.DepartmentId,
                    Name = title,
                    ParentId = position.ID
                };
                var r = PriroroPositioninfoService.CreatePosition(posCreateInfo);
                // A null ID means the create failed. The caller then skips the user.
                if (r == null)
                {
                    //创建失败
                    LogUtil.LogWriter($"创建职位:{title}失败", LogType.Position, _config.Type, $"职位名称:{title}|上级职位:{position.Name}");
                    return null;
                }
                syncRecord.PositionCount += 1;
                LogUtil.LogSyncRecord(syncRecord);
                LogUtil.LogOrgWriter("新增职位", LogType.Position, OperationType.Add, _config.Type, "新增职位:" + title);
                operationLogManagement.PositionManager_Created(OperationUser.ID, posCreateInfo);
                // Read back by ThirdPartId so the caller gets the full platform position.
                position = PriroroPositioninfoService.GetPositionInfoByThirdPartId(userPositionId);
                return position;
            }
            return result;
        }




        /// <summary>
        /// 修改操作：同步用户
        /// </summary>
        public void SyncUser()
        {
            //根据账号存储职位缓存
            Dictionary<string, PositionInfo> DicUserPosition = new Dictionary<string, PositionInfo>();
            List<string> changeSecLevelUser = new List<string>();
            List<string> syncUserAccounts = new List<string>();
            List<string> userAdminAccounts = new List<string>();
            // Rebuilt on each call from the previous-version rows, keyed by account.
            DicLastUserModelAccountInfos = new Dictionary<string, SyncUserModel>();
            //修改用户信息
            var syncUserModels = SyncUsers.Where(x => x.UserAccount.ToLower() != "admin").ToList();
            if (SyncLastUsers.Count > 0)
            {
                foreach (var item in syncUserModels)
                {
                    syncUserAccounts.Add(item.UserAccount);
                }
                foreach (var item in this.SyncLastUsers)
                {
                    userAdminAccounts.Add(item.UserAccount);
                    DicLastUserModelAccountInfos.TryAdd(item.UserAccount, item);
                }
                var nuList = syncUserAccounts.Except(userAdminAccounts).ToList();
                // Keeps only accounts present in both versions. Example: current [a, b, c] and
                // last [a, b, d] give nuList [c], so a and b are processed.
                syncUserModels = syncUserModels.Where(u => !nuList.Contains(u.UserAccount)).ToList();
            }
            else
            {
                return;
            }
            foreach (var userInfo in syncUserModels)
            {
                string positionId = "";
                int mgrType = 1;
                List<SyncUserPositionModel> userPositionModels = new List<SyncUserPositionModel>();
                if (this.SyncUserPosition != null && this.SyncUserPosition.Count > 0)
                {
                    userPositionModels = SyncUserPosition.Where(x => x.UserId == userInfo.UserAccount && x.Type == _config.Type && x.Versions == _config.Version).ToList();
                    positionId = userPositionModels.FirstOrDefault(x => x.IsMain.ToLower() == ("true") || x.IsMain.ToLower() == "1")?.PositionId;
                }
                else
                {
                    mgrType = 2;
                    positionId = userInfo.UserDeptCode;
                }
                if (string.IsNullOrEmpty(positionId))
                {
                    LogUtil.LogWriter("同步用户:" + userInfo.UserAccount + "职位为空", LogType.Staff, _config.Type, "通过:" + ((mgrType == 1) ? "第三表" : "自身") + "获取为空");
                    continue;
                }

                if (positionId.Equals("parentCode"))
                {
                    positionId = topDepartmentinfo.Code;
                }
                var position = (PositionInfo)null;
                List<PositionInfo> positionInfos = new List<PositionInfo>();
                if (userPositionModels.Count > 0)
                {
                    userPositionModels = userPositionModels.Where(x => x.IsMain.ToLower() != "true" && x.IsMain.ToLower() != "1").ToList();
                    foreach (var item in userPositionModels)
                    {
                        PositionInfo positionInfo1 = GetPosition(item.PositionId);
                        if (positionInfo1 != null)
                        {
                            positionInfos.Add(positionInfo1);
                        }
                    }
                }
                // The position is resolved in the same way and with the same per-call caching as
                // in SyncNewUser.
                if (!DicUserPosition.ContainsKey(positionId))
                {
                    position = GetPosition(positionId);
                    if (position == null)
                    {
                        LogUtil.LogWriter("用户:" + userInfo.UserAccount + "未获取到职位", LogType.Staff, _config.Type, "当前职位id为:" + positionId);
                        continue;
                    }
                    DicUserPosition.TryAdd(positionId, position);
                }
                else
                {
                    DicUserPosition.TryGetValue(positionId, out position);
                }
                //是否开启职位标题同步
                var isTitle = Environment.GetEnvironmentVariable("ISTITLE");
                if (!string.IsNullOrEmpty(isTitle) && isTitle == "1" && !string.IsNullOrWhiteSpace(userInfo.UserTitle))
                {
                    //标题转换md5
                    var userPositionTitleId = SerializeHelper.MD5Encrypt32(userInfo.UserTitle + position.ID).ToLower();
                    if (!DicUserPosition.ContainsKey(userPositionTitleId))
                    {
                        position = GetPositionByid(userPositionTitleId, position, userInfo.UserTitle);
                        if (position == null)
                        {
                            continue;
                        }
                        DicUserPosition.Add(userPositionTitleId, position);
                    }
                    else
                    {
                        position = DicUserPosition[userPositionTitleId];
                    }
                }

                try
                {
                    string userCode = userInfo.UserCode;
                    string userName = userInfo.UserName;
                    string userEmail = userInfo.UserEmail;
                    string userMobile = userInfo.UserMobile;
                    string userAccount = userInfo.UserAccount;
                    int userGender = 0;
                    int.TryParse(userInfo.UserGender, out userGender);

                    int userstatus = 0;
                    int.TryParse(userInfo.UserStatus, out userstatus);

                    int userSecLevel = int.TryParse(userInfo.SecLevel, out var secLevel) ? secLevel : 6;
                    // An account in both versions that is not on the platform is created here one
                    // at a time rather than in a batch.
                    if (!DicUserAccountInfos.ContainsKey(userAccount))
                    {
                        if (userstatus == 1)
                        {
                            //停用
                            continue;
                        }

                        if (!string.IsNullOrEmpty(userEmail))
                        {
                            if (DicUserEmailInfos.ContainsKey(userEmail))
                            {
                                LogUtil.LogWriter("用户邮箱重复", LogType.Staff, _config.Type, "新增用户:" + userEmail + "在系统中已经存在,不属于:" + userName + "账号,同步时会将邮箱设置空");
                                userEmail = "";
                            }
                            else
                            {
                                // The email and mobile are reserved right away, so a later row in
                                // this pass that uses the same value is blanked.
                                DicUserEmailInfos.TryAdd(userEmail, new UserInfo() { Account = userAccount, Email = userEmail, Mobile = userMobile, Name = userName });
                            }
                        }

                        if (!string.IsNullOrEmpty(userMobile))
                        {
                            if (DicUserMobileInfos.ContainsKey(userMobile))
                            {
                                LogUtil.LogWriter("用户手机号码重复", LogType.Staff, _config.Type, "新增用户:" + userMobile + "手机号在系统中已经存在,不属于:" + userName + "账号,同步时会将手机号设置空");
                                userMobile = "";
                            }
                            else
                            {
                                DicUserMobileInfos.TryAdd(userMobile, new UserInfo() { Account = userAccount, Email = userEmail, Mobile = userMobile, Name = userName });

                            }
                        }

                        UserCreateInfo userCreateInfo = new UserCreateInfo()
                        {
                            Account = userInfo.UserAccount,
                            Name = userInfo.UserName,
                            Code = userCode,
                            Email = userEmail,
                            Gender = (Gender)userGender,
                            Telephone = "",
                            Mobile = userMobile,
                            Fax = "",
                            EnablePersonFolder = true,
                            Lang = "zh-cn",
                            MainDid = position.DepartmentId,
                            MainPositionId = position.ID,
                            Password = PasswordStrategy.DefaultPassword,
                            MaxFolderSzie = TopPersonalMaxFolderSize,
                            Origin = GetOrigin(_config.SyncType),
                            Role = UserRole.Normal,
                            Status = (UserStatus)userstatus,
                            UserGroups = new List<string>(),
                            ThirdPartId = userCode,
                            SecLevel = userSecLevel
                        };
                        if (!string.IsNullOrEmpty(userInfo.UserGroups))
                        {
                            foreach (var groupItem in userInfo.UserGroups.Split(','))
                            {
                                MelvoZa.SyncApi.Model.GroupInfo groupInfo = PriroroGroupService.GetGroupInfoByCode(token, groupItem);

                                if (groupInfo != null)
                                {
                                    userCreateInfo.UserGroups.Add(groupInfo.ID);
                                }
                            }
                        }

                        if (_config.IsOff == 1)
                        {
                            //停用
                            userCreateInfo.Status = UserStatus.Unactived;
                        }
                        //用户职位
                        List<string> userPositions = new List<string>();
                        userPositions.Add(position.ID);
                        foreach (var item in positionInfos)
                        {
                            if (!(position.ID == item.ID))
                            {
                                userPositions.Add(item.ID);
                            }
                        }
                        userCreateInfo.UserPositions = userPositions;

                        if (LicenseInfo.VerifiedOk == false || LicenseInfo.ExpiredTime < DateTime.Now)
                        {
                            LogManager.Info("ExpiredTime < DateTime.Now");
                            LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "错误内容: License已过期!");
                            return;
                        }

                        // The count is checked before the increment here. Example: UserCount 100
                        // and MaxUsers 100 passes, and after creation the count is 101.
                        if (_config.IsOff == 0)
                        {
                            //同步启用时需要检查Lincense
                            if (this.LicenseInfo.MaxUsers < UserCount)
                            {
                                //超过License用户数
                                LogManager.Info("MaxUsers <this.UserManager.NormalUser");

                                LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "错误内容: 超过License用户数!");
                                return;
                            }
                        }
                        // Entries without an ID are added for the new account. A later row with
                        // the same account takes the update branch and fetches the user by
                        // account.
                        DicUserAccountInfos.TryAdd(userAccount, new UserInfo() { Account = userAccount, Email = userEmail, Mobile = userMobile, Name = userName });

                        //跟新
                        UserInfos.Add(new UserInfo() { Email = userCreateInfo.Email, Account = userCreateInfo.Account });

                        PriroroUserinfoService.CreateUser(OperationUser.ID, userCreateInfo);
                        //增加数据库的计数
                        UserCount = UserCount + 1;

                        // Queued so the background task records the creation and raises its
                        // operation-log event.
                        QueueUsers.Enqueue(userCreateInfo);

                    }
                    else
                    {
                        //更新
                        UserInfo user;
                        DicUserAccountInfos.TryGetValue(userAccount, out user);
                        // An entry added during this run has no ID, so the full platform user is
                        // fetched by account.
                        if (string.IsNullOrEmpty(user.ID))
                        {
                            user = PriroroUserinfoService.GetUserInfoByAccount(userAccount);
                        }
                        // Snapshot status 1 on an active platform user logs the user off. No other
                        // field is updated in that case.
                        if (userstatus == 1 && user.Status == UserStatus.Actived)
                        {
                            //需要注销
                            var logoffState = PriroroUserinfoService.SDKUserLogoff(OperationUser.ID, user.ID);
                            if (logoffState)
                            {
                                syncRecord.LogffUserCount = syncRecord.LogffUserCount + 1;
                                LogUtil.LogSyncRecord(syncRecord);
                                LogUtil.LogOrgWriter("注销用户", LogType.Staff, OperationType.Logoff, _config.Type, "注销用户:" + user.Name);
                                operationLogManagement.OnUserLogoffed(OperationUser.ID, new List<string>() { user.Account });
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(userEmail))
                            {
                                if (DicUserEmailInfos.ContainsKey(userEmail))
                                {
                                    DicUserEmailInfos.TryGetValue(userEmail, out var findUser);
                                    // A duplicate counts only when the email belongs to a
                                    // different platform user ID. A user's own email is kept.
                                    if (findUser != null && findUser.ID != user.ID)
                                    {
                                        //邮箱重复
                                        LogUtil.LogWriter("用户邮箱重复", LogType.Staff, _config.Type, "修改用户:" + userEmail + "在系统中已经存在,不属于:" + userName + "账号,同步时会将邮箱设置空");

                                        userEmail = "";
                                    }
                                }
                                else
                                {
                                    DicUserEmailInfos.TryAdd(userEmail, user);
                                }
                            }

                            if (!string.IsNullOrEmpty(userMobile))
                            {
                                if (DicUserMobileInfos.ContainsKey(userMobile))
                                {
                                    DicUserMobileInfos.TryGetValue(userMobile, out var findUser);
                                    if (findUser != null && findUser.ID != user.ID)
                                    {
                                        //手机号重复
                                        LogUtil.LogWriter("用户手机号码重复", LogType.Staff, _config.Type, "修改用户:" + userMobile + "手机号在系统中已经存在,不属于:" + userName + "账号,同步时会将手机号设置空");

                                        userMobile = "";
                                    }
                                }
                                else
                                {
                                    DicUserMobileInfos.TryAdd(userMobile, user);
                                }
                            }
                            // A user that is inactive on the platform but active in the snapshot
                            // is reactivated with only the resolved main position. This happens
                            // only when IsOff is 0 and the license allows another user.
                            if (this._config.IsOff == 0 && user.Status == UserStatus.Unactived && userstatus == 0)
                            {
                                //需要启用

                                string[] users = { user.ID };
                                List<ActivatePositionInfo> ActivatePositions = new List<ActivatePositionInfo>();
                                ActivatePositions.Add(new ActivatePositionInfo() { Main = true, PositionId = position.ID });
                                ActivateUserPositionInfo activateUserPositionInfo = new ActivateUserPositionInfo() { ActivatePositions = ActivatePositions, UserIds = users, };
                                if (LicenseInfo.VerifiedOk == false || LicenseInfo.ExpiredTime < DateTime.Now)
                                {
                                    LogManager.Info("ExpiredTime < DateTime.Now");

                                    LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "错误内容: License已过期!");
                                    return;
                                }
                                if (LicenseInfo.MaxUsers < UserCount)
                                {
                                    //超过License用户数
                                    LogManager.Info("MaxUsers <this.UserManager.NormalUser");

                                    LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "错误内容: 超过License用户数!");
                                    return;
                                }
                                var result = PriroroUserinfoService.ActivateUser(OperationUser.ID, activateUserPositionInfo);
                                if (result)
                                {
                                    UserCount++;
                                    LogUtil.LogOrgWriter("激活用户", LogType.Staff, OperationType.Add, _config.Type, "激活用户:" + user.Name);
                                    operationLogManagement.OnUserStatusChanged(OperationUser.ID, new List<string>() { user.Account }, UserStatus.Actived);
                                }

                            }

                            // A null platform email becomes "" so that it compares equal to a
                            // blank synced email in the change check below.
                            if (string.IsNullOrWhiteSpace(user.Email))
                            {
                                user.Email = "";
                            }

                            // The indexer always finds the account, because only accounts present
                            // in the last version reach this point.
                            var lastUser = DicLastUserModelAccountInfos[userInfo.UserAccount];
                            // A change in name, main position, email, gender, mobile, group string
                            // against the last version, or security level counts as a
                            // modification.
                            bool isModified = user.Name != userName ||
                                user.MainPositionId != position.ID ||
                                user.Email != userEmail ||
                                (int)user.Gender != userGender ||
                                user.Mobile != userMobile ||
                                (lastUser?.UserGroups != userInfo.UserGroups) ||
                                (user.SecLevel != userSecLevel);
                            // Users that have secondary positions enter this block even when
                            // nothing else changed.
                            if (isModified || positionInfos.Count > 0)
                            {
                                // Users whose security level changed are collected so their cache
                                // is cleared once at the end.
                                if (user.SecLevel != userSecLevel)
                                {
                                    changeSecLevelUser.Add(user.ID);
                                }
                                // The user's current platform groups are passed through unchanged,
                                // so EditUser does not alter membership. Membership changes are
                                // made by the add and remove calls below.
                                List<string> newUsergroups = new List<string>();

                                //获取用户所有用户组
                                List<MelvoZa.Dto.Org.GroupInfo> groupInfos = PriroroUserinfoService.GetGroupListOfUserByUserId(user.ID);

                                if (groupInfos != null && groupInfos.Count > 0)
                                {
                                    foreach (var groupItem in groupInfos)
                                    {
                                        newUsergroups.Add(groupItem.ID);
                                    }
                                }

                                List<PositionInfo> childPositionInfos = PriroroPositioninfoService.GetChildPositionListByUserId(user.ID);


                                // The platform's positions for the user without the new main
                                // position. They are kept as secondaries when the snapshot gives
                                // none.
                                childPositionInfos = childPositionInfos.Where(x => x.ID != position.ID).ToList();
                                UserChangeInfo userChangeInfo = new UserChangeInfo(user)
                                {
                                    Name = userName,
                                    Code = userCode,
                                    Email = userEmail,
                                    Gender = (Gender)userGender,
                                    Mobile = userMobile,
                                    UserGroups = newUsergroups,
                                    MainPositionId = position.ID,
                                    MainDid = position.DepartmentId,
                                    SecLevel = userSecLevel,
                                };

                                if (lastUser != null && lastUser.UserGroups != userInfo.UserGroups)
                                {
                                    // Group codes are compared as comma lists. Example: last
                                    // "g1,g2" and now "g2,g3" remove the user from g1 and add the
                                    // user to g3.
                                    var lastUserGroupArray = (lastUser.UserGroups ?? string.Empty).Split(',');
                                    var userGroupArray = (userInfo.UserGroups ?? string.Empty).Split(',');

                                    foreach (var lastGroup in lastUserGroupArray)
                                    {
                                        if (userGroupArray.FirstOrDefault(x => x == lastGroup) == null)
                                        {
                                            MelvoZa.SyncApi.Model.GroupInfo groupInfo = PriroroGroupService.GetGroupInfoByCode(token, lastGroup);
                                            if (groupInfo != null)
                                            {
                                                PriroroGroupService.RemoveUsersIntoGroup(token, OperationUser.ID, groupInfo, user.ID);
                                            }
                                        }
                                    }


                                    foreach (var userGroup in userGroupArray)
                                    {
                                        if (lastUserGroupArray.FirstOrDefault(x => x == userGroup) == null)
                                        {
                                            MelvoZa.SyncApi.Model.GroupInfo groupInfo = PriroroGroupService.GetGroupInfoByCode(token, userGroup);
                                            if (groupInfo != null)
                                            {
                                                PriroroGroupService.AddUsersIntoGroup(token, OperationUser.ID, groupInfo, user.ID);
                                            }
                                        }
                                    }
                                }
                                //职位
                                UserPositionDto userPositionDto = new UserPositionDto();
                                userPositionDto.UserId = user.ID;
                                userPositionDto.Main = true;
                                userPositionDto.PositionId = position.ID;
                                userChangeInfo.UserPositions.Add(userPositionDto);
                                childPositionInfos = childPositionInfos.Where(x => x.ID != user.MainPositionId).ToList();
                                bool needRemovePosition = false;
                                // With no synced secondaries, the platform's existing secondaries
                                // are kept. Otherwise the synced secondaries are used, leaving out
                                // the main one.
                                if (positionInfos.Count <= 0)
                                {
                                    needRemovePosition = true;
                                    foreach (var item in childPositionInfos)
                                    {
                                        userPositionDto = new UserPositionDto();
                                        userPositionDto.UserId = user.ID;
                                        userPositionDto.Main = false;
                                        userPositionDto.PositionId = item.ID;
                                        userChangeInfo.UserPositions.Add(userPositionDto);
                                    }
                                }
                                else
                                {
                                    foreach (var item in positionInfos)
                                    {
                                        if (!(position.ID == item.ID))
                                        {
                                            userPositionDto = new UserPositionDto();
                                            userPositionDto.UserId = user.ID;
                                            userPositionDto.Main = false;
                                            userPositionDto.PositionId = item.ID;
                                            userChangeInfo.UserPositions.Add(userPositionDto);
                                        }
                                    }
                                }

                                // When the main position changes, the user is first removed from
                                // the old main position and that removal is logged.
                                if (user.MainPositionId != position.ID)
                                {
                                    //需要删除原来的职位
                                    needRemovePosition = true;
                                    var removestate = PriroroPositioninfoService.RemoveUserFromPosition(OperationUser.ID, user.ID, user.MainPositionId);

                                    if (removestate)
                                    {
                                        LogUtil.LogOrgWriter("用户移除职位", LogType.Staff, OperationType.Edit, _config.Type, "用户:" + user.Name + "移除职位:" + user.MainPositionName);
                                        operationLogManagement.UserPositionManager_Deleted(OperationUser.ID, user);
                                    }
                                }
                                bool editState = false;
                                // EditUser is called only when a field changed and
                                // needRemovePosition is true. needRemovePosition is true when
                                // there are no synced secondaries or the main position moved.
                                if (isModified && needRemovePosition)
                                {
                                    editState = PriroroUserinfoService.EditUser(OperationUser.ID, userChangeInfo);
                                }

                                if (editState)
                                {
                                    LogUtil.LogOrgWriter("修改用户", LogType.Staff, OperationType.Edit, _config.Type, "修改用户:" + userName);
                                    operationLogManagement.OnUserModifyed(OperationUser.ID, user);
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    LogUtil.LogWriter("用户同步出错", LogType.Staff, _config.Type, "syncUser错误内容:" + ex);
                }
            }
            // Cache is cleared only for users whose security level changed, in one call after all
            // users are processed.
            if (changeSecLevelUser.Count > 0)
            {
                DocumentApi.ClearCache(changeSecLevelUser);
                Console.WriteLine(string.Format("用户修改密级，对应缓存清除，涉及用户：{0}", JsonConvert.SerializeObject(changeSecLevelUser)));
            }

        }

        /// <summary>
        /// 创建用户
        /// </summary>
        /// <param name="userCreateInfos"></param>
        private void CreaterUsers(List<UserCreateInfo> userCreateInfos)
        {
            // index counts items seen and num counts items in the current batch. A batch is sent
            // at 1000 items or at the last item. Example: 2500 users go out as 1000, 1000 and 500.
            int index = 1;
            int num = 1;
            try
            {
                int max = userCreateInfos.Count;
                List<UserCreateInfo> users = new List<UserCreateInfo>();
                foreach (var item in userCreateInfos)
                {
                    users.Add(item);
                    if (num == 1000 || index >= max)
                    {
                        // Only the users CreateUsers returns are queued for the background task,
                        // so users it rejects are not recorded.
                        var resultCreateInfos = PriroroUserinfoService.CreateUsers(OperationUser.ID, users);
                        num = 0;
                        foreach (var createitem in resultCreateInfos)
                        {
                            QueueUsers.Enqueue(createitem);
                        }
                        users.Clear();
                    }
                    num++;
                    index++;

                }

            }
            catch (Exception ex)
            {
                // An exception stops the remaining batches, and the error is only logged.
                LogManager.Error("用户批量分页插入出错:", ex + "");
            }
        }

        /// <param name="positionId"></param>
        private PositionInfo GetPosition(string positionId)
        {
            // A key is tried as a position code, then a position ThirdPartId, then a department
            // code, then a department ThirdPartId. The first match wins.
            PositionInfo findPositionInfo = null;
            DepartmentInfo findDepartmentInfo = null;
            try
            {


                if (DicPositionCodeInfos.ContainsKey(positionId))
                {
                    DicPositionCodeInfos.TryGetValue(positionId, out findPositionInfo);
                }
                else if (DicPositionThirdPartIdInfos.ContainsKey(positionId))
                {
                    DicPositionThirdPartIdInfos.TryGetValue(positionId, out findPositionInfo);
                }
                else if (DicDepartmentCodeInfos.ContainsKey(positionId))
                {
                    DicDepartmentCodeInfos.TryGetValue(positionId, out findDepartmentInfo);
                }
                else if (DicDepartmentThirdPartIdInfos.ContainsKey(positionId))
                {
                    DicDepartmentThirdPartIdInfos.TryGetValue(positionId, out findDepartmentInfo);
                }


                // A department match resolves to the department's manager position through the
                // position ID dictionary. If that position is missing, the result is null.
                if (findDepartmentInfo != null)
                {
                    if (DicPositionIdInfos.ContainsKey(findDepartmentInfo.ManagerPositionId))
                    {
                        DicPositionIdInfos.TryGetValue(findDepartmentInfo.ManagerPositionId, out findPositionInfo);

                        if (findPositionInfo != null)
                        {
                            return findPositionInfo;
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                LogManager.Error("获取v5用户出错", "错误行数1037:" + ex);
                return null;
            }

            return findPositionInfo;
        }





        #endregion

        /// <param name="_documentManagement"></param>
        /// <param name="syncConfig"></param>
        /// <param name="operationId"></param>
        public void SyncDifferentialDeletion(DocumentManagement _documentManagement, SyncConfig syncConfig, string operationId)
        {
            //主职位的操作
            SyncRecordEntity syncRecord = SyncCommUtility.RecordEntityMaping(_documentManagement.SyncRecordData.SelectById(syncConfig.StatisticsId));
            // Users are matched between versions by UserCode. A user whose code is gone from the
            // current version is logged off by account.
            var currUserModels = _documentManagement.SyncUserData.SelectByVerionId(syncConfig.Version, syncConfig.Type);
            Dictionary<String, String> currUserCodes = new Dictionary<string, string>();
            foreach (var item in currUserModels)
            {
                currUserCodes.TryAdd(item.UserCode, item.UserAccount);
            }
            //删除人员
            var lastUserModels = _documentManagement.SyncUserData.SelectByVerionId(syncConfig.LastVersion, syncConfig.Type);
            foreach (var item in lastUserModels)
            {
                try
                {
                    // Only users with a platform account that the logoff call accepts are counted
                    // and logged.
                    if (!currUserCodes.ContainsKey(item.UserCode))
                    {
                        var user = PriroroUserinfoService.GetUserInfoByAccount(item.UserAccount);
                        if (user != null && PriroroUserinfoService.SDKUserLogoff(operationId, user.ID))
                        {
                            syncRecord.LogffUserCount = syncRecord.LogffUserCount + 1;
                            LogUtil.LogSyncRecord(syncRecord);
                            LogUtil.LogOrgWriter("差量注销用户", LogType.Staff, OperationType.Logoff, syncConfig.Type, "注销用户:" + user.Name);
                            //发送日志
                            operationLogManagement.OnUserLogoffed(OperationUser.ID, new List<string>() { user.Account });
                        }
                    }
                }
                catch (Exception)
                {
                    LogManager.Error("mysql差量注销用户出错:", item.UserName);
                }

            }

            //差量删除职位信息
            var currPositionModels = _documentManagement.SyncPositionData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            Dictionary<String, String> currPositionCodes = new Dictionary<string, string>();
            foreach (var item in currPositionModels)
            {
                currPositionCodes.TryAdd(item.PositionCode, item.PositionCode);
            }
            var lastPositionModels = _documentManagement.SyncPositionData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type);

            foreach (var item in lastPositionModels)
            {
                try
                {
                    if (!currPositionCodes.ContainsKey(item.PositionCode))
                    {
                        // The delete counter is raised as soon as the position is missing from the
                        // snapshot, before the platform lookup or the deletion succeeds.
                        syncRecord.PositionDelCount = syncRecord.PositionDelCount + 1;
                        LogUtil.LogSyncRecord(syncRecord);
                        var positionInfo = PriroroPositioninfoService.GetPositionInfoByThirdPartId(item.PositionCode);
                        if (positionInfo != null)
                        {
                            try
                            {
                                if (PriroroPositioninfoService.DeletePosition(operationId, positionInfo.ID))
                                {
                                    LogUtil.LogOrgWriter("差量删除职位", LogType.Position, OperationType.Delete, syncConfig.Type, "删除职位:" + item.PositionName);

                                    operationLogManagement.PositionManager_Deleted(OperationUser.ID, item.PositionName);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtil.LogWriter("删除:" + positionInfo.Name + "职位出错", LogType.Position, syncConfig.Type, "失败内容:" + ex.Message);

                            }
                        }

                    }
                }
                catch (Exception)
                {
                    LogManager.Error("mysql差量删除职位出错:", item.PositionName);
                }

            }

            //查询所有部门
            var currDepartmentModels = _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            Dictionary<String, String> currDepartmentCodes = new Dictionary<string, string>();
            foreach (var item in currDepartmentModels)
            {
                currDepartmentCodes.TryAdd(item.DeptCode, item.DeptCode);
            }


            // Departments missing from the current version by DeptCode are deleted last, after
            // their positions and users have been handled.
            var lastDepartmentModels = _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type);
            foreach (var item in lastDepartmentModels)
            {
                try
                {
                    if (!currDepartmentCodes.ContainsKey(item.DeptCode))
                    {
                        syncRecord.DepartmentDelCount = syncRecord.DepartmentDelCount + 1;
                        LogUtil.LogSyncRecord(syncRecord);
                        var deptInfo = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(item.DeptCode);
                        // A department that was never created on the platform is counted and then
                        // skipped.
                        if (deptInfo == null)
                        {
                            continue;
                        }

                        try
                        {
                            try
                            {
                                if (PriroroDepartmentinfoService.DeleteDepartment(operationId, deptInfo.ID))
                                {
                                    LogUtil.LogOrgWriter("差量删除部门", LogType.Department, OperationType.Delete, syncConfig.Type, "删除部门:" + deptInfo.Name);
                                    operationLogManagement.DepartmentManager_Deleted(OperationUser.ID, item.DeptName);
                                }

                            }
                            catch (Exception ex)
                            {
                                LogUtil.LogWriter("删除:" + deptInfo.Name + "部门失败", LogType.Department, syncConfig.Type, "失败原因:" + ex);
                                continue;

                            }


                        }
                        catch (Exception ex)
                        {
                            LogUtil.LogWriter("删除:" + deptInfo.Name + "部门出错", LogType.Department, syncConfig.Type, "错误内容:" + ex);
                        }


                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("mysql差量删除部门出错:" + item.DeptName);
                }


            }
        }

        #region 私有方法

        /// <summary>
        /// 获取用户来源
        /// </summary>
        /// <returns></returns>
        private Origin GetOrigin(SyncType syncType)
        {
            // Maps the sync source type to the Origin stamped on each created user. Mysql gives
            // Collaboration, Oracle gives IPersonal, Mssql gives ThirdParty, Ldap gives Ldap, and
            // any other type gives Email.
            switch (syncType)
            {
                case SyncType.Mysql:
                    return Origin.Collaboration;
                case SyncType.Oracle:
                    return Origin.IPersonal;
                case SyncType.Mssql:
                    return Origin.ThirdParty;
                case SyncType.Ldap:
                    return Origin.Ldap;
                default:
                    return Origin.Email;
            }
        }

       
        #endregion


    }
}
