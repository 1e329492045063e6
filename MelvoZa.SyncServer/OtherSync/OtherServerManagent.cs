/*
 * Pulls organization units, departments, users and accounts from an external API and stages them
 * as version-tagged rows in sync tables, then removes local users and departments that vanished
 * between two versions. Start runs SyncDepartment before SyncUser. Both build models stamped with
 * _version and _index, skip codes already stored for that version and type, and insert in batches
 * of up to 1000. SyncDifferentialDeletion compares the rows of LastVersion against those of
 * Version, logs off or deletes what is missing, and saves a running counter record after each
 * success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MelvoZa.Dto;
using MelvoZa.Dto.Org;
using MelvoZa.SyncApi;
using LogType = MelvoZa.SyncApi.LogType;
using SyncConfigInfo = MelvoZa.SyncApi.SyncConfigInfo;
using MelvoZa.SyncManager;
using MelvoZa.SyncComm;
using MelvoZa.SyncData.Model;
using Newtonsoft.Json;

namespace MelvoZa.SyncServer.OtherSync
{
    public class OtherServerManagent
    {

        #region 属性

        /// <summary>
        /// Sync settings passed in; not read by the methods shown.
        /// </summary>
        private SyncConfigInfo _config { get; set; }
        /// <summary>
        /// Data access for the staged department, user and record tables; only the five-argument
        /// constructor sets it, so every sync method needs that constructor.
        /// </summary>
        private DocumentManagement _documentManagement { get; set; }
        /// <summary>
        /// Version stamp written on each staged row and used to find rows already stored for this
        /// run.
        /// </summary>
        private int _version { get; set; }
        /// <summary>
        /// Source index, written as Type on every staged row and passed to each log call.
        /// </summary>
        private int _index { get; set; }

        private string UserWheres { get; set; }

        #endregion

        #region 初始化

        public OtherServerManagent()
        {

        }

        /// <summary>
        /// The userWhere argument is stored in UserWheres but no shown method reads it.
        /// </summary>
        public OtherServerManagent(SyncConfigInfo config, DocumentManagement documentManagement,
            int version, string userWhere, int index)
        {
            _version = version;
            _config = config;
            UserWheres = userWhere;
            _documentManagement = documentManagement;
            _index = index;
        }

        #endregion

        #region 测试

        public int Testing()
        {
            return 0;
        }

        /// <summary>
        /// Departments are staged before users; any exception is logged with this instance's index
        /// and rethrown to the caller.
        /// </summary>
        public void Start()
        {
            try
            {
                Console.WriteLine(string.Format("OtherSync… {0}", "3-1"));
                SyncDepartment();
                Console.WriteLine(string.Format("OtherSync… {0}", "3-2"));
                SyncUser();
                Console.WriteLine(string.Format("OtherSync… {0}", "3-3"));
            }
            catch (Exception e)
            {
                LogUtil.LogWriter("同步出错", LogType.info, _index, "出错内容:" + e);
                throw e;
            }
         }

        /// <summary>
        /// c counts processed records (new or duplicate) and starts at 1, while d counts records in
        /// the current batch. A batch is flushed when d reaches 1000 or when c reaches the source
        /// count. With 2500 new records, flushes happen at records 1000, 2000 and 2500. Duplicates
        /// raise only c, so the last new record can pass before c reaches the total; the final
        /// insert after the loop writes any such remainder.
        /// </summary>
        public void SyncDepartment()
        {

            int c = 1;
            int d = 1;
            int sourceCode = 0;
            List<SyncDepartmentModel> list = new List<SyncDepartmentModel>();

            // Holds the records of the "org" endpoint; a null or empty result aborts before
            // anything is written.
            List<Dictionary<string, object>> userList = DocumentApi.GetOrgApi("org");
            if (userList == null || userList?.Count==0)
            {
                throw new Exception("未获取到数据");
            }
            sourceCode = userList.Count;
            Console.WriteLine(string.Format("OtherSync… {0}", "3-3-1"));
            foreach (var item in userList)
            {
                try
                {
                    // A missing key or a null value throws here, and the rethrow aborts the whole
                    // department sync.
                    var flag = item["flag"].ToString();
                    var code = item["id"].ToString();
                    // Flag "2" marks a unit (see the flag list in SyncUser). The local department
                    // found by third-party id, or else the one with code "D0000001", has its Code
                    // changed to the incoming id when they differ.
                    if ("2".Equals(flag))
                    {
                        DepartmentInfo unitInfo = new DepartmentInfo();
                        unitInfo = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(code);
                        if (unitInfo == null)
                        {
                            unitInfo = PriroroDepartmentinfoService.GetDepartmentInfoByCode("D0000001");
                        }
                        if (unitInfo != null && unitInfo.Code != code)
                        {
                            PriroroDepartmentinfoService.EditDepartment(new Dto.Org.DepartmentChangeInfo(unitInfo) { Code = code });
                        }
                    }
                    var name = item["name"].ToString();
                    var parent_Id = item["parent_id"].ToString();
                    // A unit gets an empty parent code; every other record keeps its parent_id.
                    SyncDepartmentModel model = new SyncDepartmentModel()
                    {
                        DeptCode = code,
                        DeptName = name,
                        DeptParentCode = "2".Equals(flag) ? "" : parent_Id,
                        Type = _index,
                        Versions = _version
                    };
                    list.Add(model);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            Console.WriteLine(string.Format("部门获取完成,count:{0}|time:{1}", list.Count, DateTime.Now));
            List<SyncDepartmentModel> bList = new List<SyncDepartmentModel>();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Dict.Add throws if two stored rows for this version share a DeptCode.
            foreach (var item in _documentManagement.SyncDepartmentData.SelectByVersion(_version, _index))
            {
                dic.Add(item.DeptCode, item.DeptName);
            }

            foreach (var item in list)
            {
                // Codes already stored for this version, and repeats within the incoming list, are
                // skipped because each new code is added to dic before insertion.
                if (dic.ContainsKey(item.DeptCode))
                {
                    c++;
                    continue;
                }
                dic.Add(item.DeptCode, item.DeptName);
                bList.Add(item);
                if (d == 1000 || c >= sourceCode)
                {
                    // An insert reporting zero or fewer rows aborts the sync; batches already
                    // inserted stay in the table.
                    if (_documentManagement.SyncDepartmentData.Insert(bList) <= 0)
                    {
                        throw new Exception("创建部门数据出错");
                    }


                    bList.Clear();
                    d = 0;
                }
                d++;
                c++;
            }
            if (bList.Count > 0 && _documentManagement.SyncDepartmentData.Insert(bList) <= 0)
            {
                throw new Exception("创建部门数据出错");
            }
        }

        /// <summary>
        /// Joins user records with account records and stages one row per user account that has a
        /// matching user. Batching works as in SyncDepartment, with d counting processed rows and
        /// uCount counting rows in the current batch. Any exception is logged and rethrown.
        /// </summary>
        public void SyncUser()
        {
            try
            {
                int d = 1;
                int uCount = 1;
                int sourceCount = 0;
                

                // Users and accounts come from separate endpoints; if either list is null or
                // empty, nothing is staged.
                List<Dictionary<string, object>> userlist = DocumentApi.GetOrgApi("user/list");
                List<Dictionary<string, object>> acclist = DocumentApi.GetOrgApi("acc/list");
                if (acclist == null || userlist == null || acclist?.Count == 0 || userlist?.Count == 0)
                {
                    throw new Exception("未获取到数据");
                }
                List<OtherUserModel> list = new List<OtherUserModel>();
                userlist.ForEach(x => {
                    list.Add(new OtherUserModel()
                    {
                        id = x["id"].ToString(),
                        mlevel = Convert.ToInt32(x["mlevel"].ToString()),
                        name = x["name"].ToString(),
                        org_id = x["org_id"].ToString(),
                    });
                });

                //账号集合  account
                List<OtherAccModel> alist = new List<OtherAccModel>();
                foreach (var item in acclist)
                {
                    var flag = item["flag"].ToString();
                    // Only accounts with flag "4" (user accounts) are kept; units, departments,
                    // posts and robots are dropped.
                    if (flag.Equals("4"))
                    {
                        //is_active=0为启用,1为停用,  flag类型 2单位 3部门 4用户 5岗位 7机器人
                        alist.Add(new OtherAccModel()
                        {
                            id = item["id"].ToString(),
                            user_id = item["user_id"].ToString(),
                            name = item["name"].ToString(),
                            user_name=item["user_name"].ToString(),
                            is_active = Convert.ToInt32(item["is_active"]),
                            flag = Convert.ToInt32(flag)
                        });
                    }
                }
                //获取用户信息

                List<SyncUserModel> sList = new List<SyncUserModel>();
                foreach (var item in alist)
                {
                    // The user list is scanned once for each account, and when user ids repeat the
                    // first match wins.
                    var other = list.Where(x=>x.id==item.user_id).FirstOrDefault();
                    if (other == null)
                    {
                        // An account without a matching user produces no row; this empty object is
                        // not used afterwards.
                        other = new OtherUserModel();
                    }
                    else
                    {
                        SyncUserModel modelU = new SyncUserModel()
                        {
                            Type = _index,
                            UserAccount = item.name.ToLower(),
                            UserCode = item.id,
                            UserDeptCode = other.org_id,
                            UserEmail = "",
                            UserGender = "",
                            UserMobile = "",
                            UserName = item.user_name,
                            UserStatus = item.is_active.ToString(),
                            Versions = _version,
                            UserGroups = "",
                            SecLevel = LevelMap(other.mlevel)
                        };
                        sList.Add(modelU);
                    }
                }
                Console.WriteLine("用户获取结束" + DateTime.Now);
                List<SyncUserModel> ulist = new List<SyncUserModel>();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (var item in _documentManagement.SyncUserData.SelectByVerionId(_version, _index))
                {
                    dic.Add(item.UserCode, item.UserName);
                }
                // The total counts only joined rows, so the c-style flush test compares against
                // the size after the join.
                sourceCount = sList.Count;
                foreach (var item in sList)
                {
                    if (dic.ContainsKey(item.UserCode))
                    {
                        d++;
                        continue;
                    }
                    dic.Add(item.UserCode, item.UserAccount);
                    ulist.Add(item);
                    if (uCount == 1000 || d >= sourceCount)
                    {
                        if (_documentManagement.SyncUserData.Insert(ulist) <= 0)
                        {
                            throw new Exception("批量插入用户出错");
                        }
                        ulist.Clear();
                        uCount = 0;
                    }
                    uCount++;
                    d++;
                }
                if (ulist.Count > 0 && _documentManagement.SyncUserData.Insert(ulist) <= 0)
                {
                    throw new Exception("批量插入用户出错");
                }
            }
            catch (Exception e)
            {
                LogUtil.LogWriter("连接mysql数据库出错", LogType.info, _index, string.Format("出错内容:{0}", e));
                Console.WriteLine("获取用户数据出错");
                throw e;
            }
        }

        /// <summary>
        /// 密级转换
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        private string LevelMap(int level)
        {
            // 非密=6  公开=5  内控=4   机密=3    绝密=2   私密=1
            int codeLevel = 0;
            switch (level)
            {
                case 1:
                    codeLevel = 5;
                    break;
                case 2:
                    codeLevel = 4;
                    break;
                case 3:
                    codeLevel = 3;
                    break;
                case 4:
                    codeLevel = 2;
                    break;
                case 5:
                    codeLevel = 1;
                    break;
                default:
                    codeLevel = 6;
                    break;
            }


            return codeLevel.ToString();
        }


        #endregion

        #region 差量删除
        /// <summary>
        /// Uses syncConfig's Version, LastVersion and Type instead of this instance's _version and
        /// _index. Users are handled before departments. A failure on one item is only written to
        /// the console, and the loop goes on with the next item.
        /// </summary>
        public void SyncDifferentialDeletion(SyncConfig syncConfig, string operationId)
        {

            OperationLogManagement log = new OperationLogManagement();

            // Counters in this record grow after each success and are saved each time, so a run
            // that is cut off still keeps its partial totals.
            SyncRecordEntity record = SyncCommUtility.RecordEntityMaping(_documentManagement.SyncRecordData.SelectById(syncConfig.StatisticsId));
            #region 删除用户
            List<SyncUserModel> sourceList = _documentManagement.SyncUserData.SelectByVerionId(syncConfig.Version, syncConfig.Type);

            List<SyncUserModel> lastList = _documentManagement.SyncUserData.SelectByVerionId(syncConfig.LastVersion, syncConfig.Type);

            // A user counts as removed when its UserCode is in LastVersion but not in Version; the
            // local user is then found by UserAccount.
            foreach (var item in lastList)
            {
                try
                {

                    if (sourceList.Find(x => x.UserCode == item.UserCode) == null)
                    {
                        UserInfo delUser = PriroroUserinfoService.GetUserInfoByAccount(item.UserAccount);
                        if (delUser != null)
                        {
                            // The counter, logs and logoff notice are updated only when the logoff
                            // call returns true.
                            if (PriroroUserinfoService.SDKUserLogoff(operationId, delUser.ID))
                            {
                                record.LogffUserCount += 1;
                                LogUtil.LogSyncRecord(record);
                                LogUtil.LogOrgWriter("差量注销用户", LogType.success, OperationType.user, syncConfig.Type, "注销用户:" + delUser.Name);
                                log.OnUserLogoffed(operationId, new List<string>() { delUser.Account });
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("mysql差量注销用户出错:" + item.UserName);
                }
            }
            #endregion

            #region 删除部门
            List<SyncDepartmentModel> sourceUList = _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.Version, syncConfig.Type);
            List<SyncDepartmentModel> lastdtlist = _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type);

            foreach (var item in lastdtlist)
            {
                try
                {

                    // A department counts as removed when its DeptCode is in LastVersion but not
                    // in Version.
                    if (sourceUList.Find(x => x.DeptCode == item.DeptCode) == null)
                    {
                        DepartmentInfo deptInfo = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(item.DeptCode);
                        // The local department is found by third-party id; when there is no match
                        // the entry is skipped.
                        if (deptInfo == null)
                        {
                            //过滤单位节点
                            continue;
                        }
                        try
                        {
                            try
                            {
                                // Exceptions from the delete call are caught here, so the outer
                                // handlers see only errors raised earlier in the step.
                                if (PriroroDepartmentinfoService.DeleteDepartment(operationId, deptInfo.ID))
                                {
                                    LogUtil.LogOrgWriter("差量删除部门", LogType.error, OperationType.user, syncConfig.Type, "删除部门:" + deptInfo.Name);
                                    log.DepartmentManager_Deleted(operationId, deptInfo.Name);
                                    record.DepartmentDelCount += 1;
                                    LogUtil.LogSyncRecord(record);
                                }
                            }
                            catch (Exception e)
                            {
                                LogUtil.LogWriter("删除:" + deptInfo.Name + "部门失败", LogType.error, syncConfig.Type, "失败原因:" + e);
                            }
                        }
                        catch (Exception e)
                        {
                            LogUtil.LogWriter("删除:" + deptInfo.Name + "部门出错", LogType.error, syncConfig.Type, "错误内容:" + e);
                        }
                        
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("mysql差量删除部门出错:" + item.DeptName);
                }
            }
            #endregion
        }
        #endregion
    }


    /// <summary>
    /// Shape of one "user/list" record; SyncUser fills id, org_id, mlevel and name, while orders is
    /// left at its default.
    /// </summary>
    public class OtherUserModel 
    {
        public virtual string id { get; set; }
        public virtual string org_id { get; set; }
        public virtual int mlevel { get; set; }
        public virtual int orders { get; set; }
        public virtual string name { get; set; }
    }


    /// <summary>
    /// Shape of one "acc/list" record; SyncUser keeps only those with flag 4. is_active is 0 when
    /// enabled and 1 when disabled, and is stored as the user status.
    /// </summary>
    public class OtherAccModel
    {
        public virtual string id { get; set; }
        public virtual string user_id { get; set; }
        public virtual int is_active { get; set; }
        public virtual int orders { get; set; }
        public virtual string user_name { get; set; }
        public virtual string name{get;set;}
        public virtual int flag { get; set; }
    }
}
