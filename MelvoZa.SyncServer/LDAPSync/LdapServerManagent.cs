/*
 * Copies a directory tree into versioned staging tables, then later removes from the product the
 * users, positions and departments that disappeared between two versions. Start opens a connection
 * and walks departments recursively from BaseDC. Each department triggers a recursive position
 * walk and a user search, and every row is stamped with the run's version and index. The
 * connection is passed by ref through the whole walk, so a reconnect deep in the recursion
 * replaces the caller's connection too. SyncDifferentialDeletion compares the previous version's
 * rows with the current ones, re-queries the directory for each missing code, and deletes or logs
 * off the matching product item only when the directory has no named entry.
 */
using MelvoZa;
using MelvoZa.Dto.Org;
using MelvoZa.SyncApi;
using LogType = MelvoZa.SyncApi.LogType;
using SyncConfigInfo = MelvoZa.SyncApi.SyncConfigInfo;
using MelvoZa.SyncComm;
using MelvoZa.SyncData.Model;
using MelvoZa.SyncManager;
using Novell.Directory.Ldap;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MelvoZa.SyncServer.LDAPSync
{
    /// <summary>
    /// Holds one sync run's settings; the version and index given to the full constructor scope
    /// every lookup and insert, so duplicate checks only apply within the same version and index.
    /// </summary>
    public class LdapServerManagent
    {
        /// <summary>
        /// Mapping of directory attribute names, search filters and base DNs; nearly every method
        /// reads attribute names from here rather than hard-coding them.
        /// </summary>
        protected SyncConfigInfo _config { get; set; }
        /// <summary>
        /// Staging store: every department, position, user and user-position row and every logWrite
        /// entry is inserted through it.
        /// </summary>
        DocumentManagement _documentManagement { get; set; }

        /// <summary>
        /// Comma-separated allow-list of accounts; when non-empty, a user row is inserted only if
        /// its lowercased account equals one entry exactly, with no trimming.
        /// </summary>
        string UserWheres
        {
            get;
            set;
        }

        /// <summary>
        /// Version number written as Versions on every inserted row and passed to every
        /// SelectByIdAndVersion lookup.
        /// </summary>
        int _version
        {
            get;
            set;
        }

        /// <summary>
        /// Written as Type on every staged row and log entry, and used alongside the version in
        /// lookups.
        /// </summary>
        int _index
        {
            get;
            set;
        }

        /// <summary>
        /// Multi-position settings split from UserPositionIds on '|': [0] attribute name, [1] inner
        /// separator, [2] part index, [3] outer separator; stays empty when unset, which disables
        /// the multi-position step.
        /// </summary>
        string[] positionConfigs = new string[] { };

        /// <summary>
        /// Leaves all fields unset; Testing reads only its argument, while Start and the sync
        /// methods need the fields the other constructor sets.
        /// </summary>
        public LdapServerManagent() { }

        public LdapServerManagent(SyncConfigInfo config, DocumentManagement documentManagement, int version, string userWheres, int index)
        {
            _config = config;
            _version = version;
            UserWheres = userWheres;
            _documentManagement = documentManagement;
            _index = index;
            // A blank UserPositionIds leaves positionConfigs empty, so SyncUser skips
            // multi-position parsing for every user.
            if (!string.IsNullOrWhiteSpace(_config.UserPositionIds))
            {
                positionConfigs = _config.UserPositionIds.Split('|');
            }
        }

        /// <summary>
        /// The directory connection and the one-level search the sync uses (LDAPManager's LDAP
        /// pair); AdServerManagent takes LDAPManager's AD pair.
        /// </summary>
        protected virtual LdapConnection Connect(SyncConfigInfo config)
        {
            return LDAPManager.CreateLdap(config);
        }

        /// <summary>
        /// Runs a search with the configured constraints. Department and position lookups go
        /// through it, while SyncUser and Testing call ldapConn.Search directly. ldapConn is by ref
        /// so an override can replace the connection.
        /// </summary>
        protected virtual LdapSearchResults Search(ref LdapConnection ldapConn, string dn, string search)
        {
            return LDAPManager.SearchLdap(_config, ref ldapConn, dn, search);
        }

        /// <summary>
        /// 测试用例
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public int Testing(SyncConfigInfo config)
        {
            // Never changed, so reaching the end returns 0.
            int i = 0;
            LdapConnection ldapConn = null;
            try
            {
                ldapConn = Connect(config);
                try
                {
                    // The search that follows uses scope 2, a full subtree search under BaseDC,
                    // capped at MaxResults entries.
                    LdapSearchConstraints SearchCons = new LdapSearchConstraints()
                    {
                        //查找的数量，初始为5000
                        MaxResults = 5000,
                        //连接时间
                        ServerTimeLimit = 60000000,
                        //将尽量避免引用，
                        HopLimit = 0
                    };

                    //查询部门测试
                    LdapSearchResults lsc
                        = ldapConn.Search(config.BaseDC, 2, config.DepartmentWhere, null, false, SearchCons);
                    // Reading the first result is the real probe; any exception here returns 3,
                    // separate from the call failure code 2.
                    try
                    {
                        //异常抛出位置
                        lsc.hasMore();
                        lsc.next();
                    }
                    catch (Exception ex)
                    {
                        return 3;
                    }
                }
                catch (Exception ex)
                {
                    return 2;
                }

            }
            catch (Exception ex)
            {
                return 1;
            }
            // Repeats the department search on the same connection to check that each configured
            // department attribute exists on the first entry; with no result, the checks are
            // skipped.
            try
            {
                LdapSearchConstraints SearchCons = new LdapSearchConstraints()
                {
                    //查找的数量，初始为5000
                    MaxResults = 5000,
                    //连接时间
                    ServerTimeLimit = 60000000,
                    //将尽量避免引用，
                    HopLimit = 0
                };
                LdapSearchResults lsc = ldapConn.Search(config.BaseDC, 2, config.DepartmentWhere, null, false, SearchCons);
                if (lsc.hasMore())
                {
                    LdapEntry entry = lsc.next();
                    if (!string.IsNullOrEmpty(config.DepartmentCode) &&
                        entry.getAttribute(config.DepartmentCode) == null)
                        throw new Exception(config.DepartmentCode + " not found");
                    if (!string.IsNullOrEmpty(config.DepartmentName) &&
                        entry.getAttribute(config.DepartmentName) == null)
                        throw new Exception(config.DepartmentName + " not found");
                    if (!string.IsNullOrEmpty(config.DepartmentParentCode) &&
                        entry.getAttribute(config.DepartmentParentCode) == null)
                        throw new Exception(config.DepartmentParentCode + " not found");
                }
            }
            catch (Exception ex)
            {
                // Attribute check failures reach the caller as exceptions, not as a numeric code.
                throw ex;
            }

            // Positions are checked only when a position filter is configured; otherwise codes 4
            // and the position attribute checks cannot occur.
            if (!string.IsNullOrEmpty(config.PositionWhere))
            {
                //查询职位测试
                LdapSearchResults lsp = null;
                LdapEntry positionEntry = null;
                try
                {
                    LdapSearchConstraints SearchCons = new LdapSearchConstraints()
                    {
                        //查找的数量，初始为5000
                        MaxResults = 5000,
                        //连接时间
                        ServerTimeLimit = 60000000,
                        //将尽量避免引用，
                        HopLimit = 0
                    };
                    lsp = ldapConn.Search(config.BaseDC, 2, config.PositionWhere, null, false, SearchCons);
                    if (lsp.hasMore())
                    {
                        positionEntry = lsp.next();
                    }

                    // An empty position result returns 4, the same code as a failed search.
                    if (positionEntry == null)
                    {
                        return 4;
                    }
                }
                catch (Exception ex)
                {
                    return 4;
                }
                // positionEntry is non-null here, because both a failure and an empty result
                // returned 4 above.
                try
                {
                    if (!string.IsNullOrEmpty(config.PositionCode) &&
                        positionEntry.getAttribute(config.PositionCode) == null)
                        throw new Exception(config.PositionCode + " not found");
                    if (!string.IsNullOrEmpty(config.PositionName) &&
                        positionEntry.getAttribute(config.PositionName) == null)
                        throw new Exception(config.PositionName + " not found");
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }



            //查询用户测试
            LdapSearchResults lsu = null;
            LdapEntry userEntry = null;
            try
            {
                LdapSearchConstraints SearchCons = new LdapSearchConstraints()
                {
                    //查找的数量，初始为5000
                    MaxResults = 5000,
                    //连接时间
                    ServerTimeLimit = 60000000,
                    //将尽量避免引用，
                    HopLimit = 0
                };
                // Users are searched under EmployeeBaseDC, not BaseDC, matching where
                // SyncDifferentialDeletion looks for them.
                lsu = ldapConn.Search(config.EmployeeBaseDC, 2, config.UserWhere, null, false, SearchCons);
                if (lsu.hasMore())
                {
                    userEntry = lsu.next();
                }

                if (userEntry == null)
                {
                    return 5;
                }

            }
            catch (Exception ex)
            {
                return 5;
            }


            // Each configured user attribute must exist on the first user found; blank attribute
            // names in the config are skipped.
            try
            {
                if (!string.IsNullOrEmpty(config.UserAccount) &&
                    userEntry.getAttribute(config.UserAccount) == null)
                    throw new Exception(config.UserAccount + " not found");
                if (!string.IsNullOrEmpty(config.UserCode) &&
                    userEntry.getAttribute(config.UserCode) == null)
                    throw new Exception(config.UserCode + " not found");
                if (!string.IsNullOrEmpty(config.UserEmail) &&
                    userEntry.getAttribute(config.UserEmail) == null)
                    throw new Exception(config.UserEmail + " not found");
                if (!string.IsNullOrEmpty(config.UserGender) &&
                    userEntry.getAttribute(config.UserGender) == null)
                    throw new Exception(config.UserGender + " not found");
                if (!string.IsNullOrEmpty(config.UserMobile) &&
                    userEntry.getAttribute(config.UserMobile) == null)
                    throw new Exception(config.UserMobile + " not found");
                if (!string.IsNullOrEmpty(config.UserName) &&
                    userEntry.getAttribute(config.UserName) == null)
                    throw new Exception(config.UserName + " not found");
                if (!string.IsNullOrEmpty(config.UserStatus) &&
                    userEntry.getAttribute(config.UserStatus) == null)
                    throw new Exception(config.UserStatus + " not found");
                if (!string.IsNullOrEmpty(config.UserPositionId) &&
                    userEntry.getAttribute(config.UserPositionId) == null)
                    throw new Exception(config.UserPositionId + " not found");

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return i;
        }


        /// <summary>
        /// 开始LDAP同步
        /// </summary>
        public void Start()
        {
            try
            {
                // This local is passed by ref, so any reconnect made during the department walk
                // replaces it here.
                LdapConnection ldapConn = Connect(_config);
                //遍历部门，每个部门下面的职位，职位下的人员;这里源code为null
                SyncDepartment(ref ldapConn, "", null);

                // With a main-position attribute configured, per-department user searches are
                // skipped and all users come from one subtree search here, each with an empty
                // default position.
                if (!string.IsNullOrWhiteSpace(_config.UserPositionId))
                {
                    // This entry is built only to carry the EmployeeBaseDC DN into SyncUser, which
                    // reads nothing else from it.
                    LdapEntry entry = new LdapEntry(_config.EmployeeBaseDC);
                    SyncUser(ref ldapConn, entry, "", 2);
                }

            }
            catch (Exception ex)
            {
                // Errors per entry are caught inside the walk, so mainly connection failures and
                // failed retry searches reach here; they are logged under _index and rethrown.
                LogUtil.LogWriter("创建ldap接连出错", LogType.error, _index, "出错内容:" + ex);
                throw ex;
            }
        }

        /// <summary>
        /// 同步部门信息
        /// </summary>
        /// <param name="ldapConn">ldap链接</param>
        /// <param name="dn">ldap链接节点</param>
        /// <param name="parentCode">上级部门code</param>
        public void SyncDepartment(ref LdapConnection ldapConn, string dn, string parentCode)

        {
            if (string.IsNullOrEmpty(dn))
            {
                dn = _config.BaseDC;
            }
            LdapSearchResults lsc = null;
            try
            {
                // On failure the connection is dropped, logged, reopened and the search retried
                // once; a second failure propagates to the caller.
                lsc = Search(ref ldapConn, dn, _config.DepartmentWhere);
            }
            catch (Exception ex)
            {
                ldapConn.Disconnect();
                logWrite("ldap查询部门", _index, "department-_config连接超时:||" + ex);
                ldapConn = Connect(_config);
                lsc = Search(ref ldapConn, dn, _config.DepartmentWhere);
            }
            List<string> deptCode = new List<string>();
            // All DNs are gathered before any entry is processed, so the recursive searches below
            // only start after this result set has been fully read.
            List<string> list = new List<string>();
            while (lsc.hasMore())
            {
                try
                {
                    LdapEntry entry = lsc.next();
                    if (entry == null) continue;
                    list.Add(entry.DN);
                }
                catch (Exception ex)
                {
                    // A result that fails to read is logged and skipped; the remaining results are
                    // still read.
                    logWrite("ldap用户出错", _index, "user出错 " + dn + "||" + ex);
                }
            }

            foreach (string sublist in list)
            {
                try
                {
                    // Each DN is read again to fetch the full entry, whose attributes supply the
                    // code, name and parent.
                    LdapEntry entry = ldapConn.Read(sublist);
                    string code = "";//获取部门code
                    if (entry.getAttribute(_config.DepartmentCode) != null)
                    {
                        code = entry.getAttribute(_config.DepartmentCode).StringValue;
                    }

                    // An entry without a code is skipped entirely, including its positions, users
                    // and child departments.
                    if (string.IsNullOrEmpty(code))
                    {
                        logWrite("ldap获取部门code为空", _index, "_config部门code为空在:" + dn + ",节点下的:" + entry.DN);
                        continue;
                    }
                    deptCode.Add(code);

                    string name = "";//获取部门名称
                    if (entry.getAttribute(_config.DepartmentName) != null)
                    {
                        name = entry.getAttribute(_config.DepartmentName).StringValue;
                    }
                    // An entry without a name is also skipped entirely, although its code is
                    // already in deptCode.
                    if (string.IsNullOrEmpty(name))
                    {
                        logWrite("ldap获取部门name为空", _index, "_config名称为空在:" + dn + ",节点下的:" + entry.DN);
                        continue;
                    }
                    // With a parent attribute configured, the entry's own value (or "" when
                    // absent) replaces the caller's code. Otherwise the code passed in by the
                    // recursive call stays the parent.
                    if (!string.IsNullOrEmpty(_config.DepartmentParentCode))
                    {
                        if ((entry.getAttribute(_config.DepartmentParentCode)) != null)
                        {
                            parentCode = entry.getAttribute(_config.DepartmentParentCode).StringValue;
                        }
                        else
                        {
                            parentCode = "";
                        }
                    }
                    // Inserted only if this code is not yet staged for this version and index, so
                    // the first occurrence in the walk wins. Name "Sales" with code "D01" is
                    // stored as "Sales(D01)".
                    if (_documentManagement.SyncDepartmentData.SelectByIdAndVersion(code, _version,_index) == null)
                    {
                        _documentManagement.SyncDepartmentData.Insert(new SyncDepartmentModel()
                        {
                            DeptCode = code,
                            DeptName = name + "(" + code + ")",
                            DeptParentCode = parentCode,
                            Type = _index,
                            Versions = _version
                        });
                    }
                    // Positions below this department get the department code as their parent.
                    SyncPosition(ref ldapConn, entry, code);

                    // Without a main-position attribute, users one level below the department are
                    // staged with the department code as their department.
                    if (string.IsNullOrWhiteSpace(_config.UserPositionId))
                    {
                        SyncUser(ref ldapConn, entry, code, 1);
                    }
                    // The search under entry.DN may return the entry itself as well as its
                    // children, so the walk relies on the filter and scope that Search
                    // applies.
                    if (!string.IsNullOrEmpty(entry.DN))
                    {
                        // Recursion with this entry's code as the parent of the departments found
                        // below it.
                        SyncDepartment(ref ldapConn, entry.DN, code);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one department is logged and its siblings still run; its
                    // subtree is not walked.
                    logWrite("ldap获取部门出错", _index, "department获取_config出错 dn:" + sublist + "||" + ex);
                }
            }
        }

        /// <summary>
        /// Recursively stages positions found under an entry, the users one level below each
        /// position, and the positions nested under them. At the top, parentPositionId is the
        /// department code; deeper down it is the enclosing position's code.
        /// </summary>
        public void SyncPosition(ref LdapConnection ldapConn, LdapEntry entry, string parentPositionId)
        {
            LdapSearchResults lsc = null;
            string entrydn = entry.DN;

            try
            {
                // With no position filter, this returns before searching and stages nothing.
                if (string.IsNullOrEmpty(_config.PositionWhere)) return; lsc
                         = Search(ref ldapConn, entry.DN, _config.PositionWhere);
            }
            catch (Exception ex)
            {
                // One retry after reconnecting; a second failure propagates into the calling
                // department's catch.
                logWrite("ldap查询职位出错", _index, "position-_config连接超时：||" + ex);
                ldapConn = Connect(_config);
                lsc = Search(ref ldapConn, entry.DN, _config.PositionWhere);
            }
            List<string> positionList = new List<string>();
            var dn = entry.DN;
            // Guard kept after the try, although lsc is set whenever no exception escapes.
            if (lsc == null)
            {
                return;
            }
            List<string> listpsotion = new List<string>();

            // DNs are gathered first, as in SyncDepartment, so recursion starts only after this
            // result set is read.
            while (lsc.hasMore())
            {
                try
                {
                    LdapEntry entryposition = lsc.next();
                    if (entryposition == null) continue;
                    listpsotion.Add(entryposition.DN);

                }
                catch (Exception ex)
                {
                    logWrite("ldap用户出错", _index, "user出错 " + entrydn + "||" + ex);
                }
            }
            Console.WriteLine(string.Format("{0}个,同步职位:{1}", listpsotion.Count, entrydn));
            foreach (string sublistpsotion in listpsotion)
            {

                try
                {
                    // When Read returns null, users one level under the containing entry are
                    // staged with the parent code instead.
                    LdapEntry entryPosition = ldapConn.Read(sublistpsotion);

                    if (entryPosition == null)
                    {
                        SyncUser(ref ldapConn, entry, parentPositionId, 1);
                        continue;
                    }


                    SyncPositionModel syncPosition = null;
                    // A position is staged only when both code and name attributes exist;
                    // otherwise syncPosition stays null and no users are synced for it.
                    if (entryPosition.getAttribute(_config.PositionName) != null && entryPosition.getAttribute(_config.PositionCode) != null)
                    {
                        string posCode = entryPosition.getAttribute(_config.PositionCode).StringValue;
                        positionList.Add(posCode);

                        string posName = entryPosition.getAttribute(_config.PositionName).StringValue;
                        // Looks up the position for this version and index. When absent, it is
                        // inserted as "name(code)" and read back, so syncPosition always holds the
                        // stored row.
                        syncPosition = _documentManagement.SyncPositionData.SelectByIdAndVersion(posCode, _version,_index);
                        if (syncPosition == null)
                        {
                            _documentManagement.SyncPositionData.Insert(new SyncPositionModel()
                            {
                                PositionCode = posCode,
                                Versions = _version,
                                PositionName = posName + "(" + posCode + ")",
                                PositionParentCode = parentPositionId,
                                PositionRemark = "",
                                Type = _index
                            });
                            syncPosition = _documentManagement.SyncPositionData.SelectByIdAndVersion(posCode, _version,_index);
                        }
                    }
                    if (syncPosition != null)
                    {
                        // Users directly under the position are staged with the stored position
                        // code as their department value.
                        SyncUser(ref ldapConn, entryPosition, syncPosition.PositionCode, 1);
                    }

                    if (!string.IsNullOrEmpty(entryPosition.DN))
                    {
                        // Recursion with this position's code as the parent of the positions
                        // nested under it.
                        SyncPosition(ref ldapConn, entryPosition, syncPosition.PositionCode);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one position is logged with its DN and the containing DN;
                    // sibling positions still run.
                    logWrite("ldap获取职位出错", _index, "position获取_config出错 dn:" + sublistpsotion + "||" + ex + "========DN:" + dn);
                }
            }
        }

        /// <summary>
        /// 同步用户信息
        /// </summary>
        /// <param name="ldapConn"></param>
        /// <param name="entry"></param>
        /// <param name="positionId"></param>
        /// <param name="scope"></param>
        public void SyncUser(ref LdapConnection ldapConn, LdapEntry entry, string positionId, int scope)
        {
            LdapSearchResults lsc = null;
            string entrydn = entry.DN;
            try
            {
                // int.MaxValue lifts the result cap for users; the retry in the catch below uses
                // the library's default constraints instead.
                LdapSearchConstraints ldapSearchConstraint = new LdapSearchConstraints()
                {
                    MaxResults = int.MaxValue

                };

                lsc = ldapConn.Search(entry.DN, scope, _config.UserWhere, null, false, ldapSearchConstraint);
            }
            catch (Exception ex)
            {
                logWrite("ldap查询用户出错", _index, "user连接出错 " + entrydn + "||" + ex);
                ldapConn = Connect(_config);
                lsc = ldapConn.Search(entry.DN, scope, _config.UserWhere, null, false);
            }
            List<string> userList = new List<string>();
            // Gathers all user DNs first, then reads each entry in turn.
            while (lsc.hasMore())
            {
                try
                {
                    LdapEntry entryuser = lsc.next();
                    if (entryuser == null) continue;
                    userList.Add(entryuser.DN);

                }
                catch (Exception ex)
                {
                    logWrite("ldap用户出错", _index, "user出错 " + entrydn + "||" + ex);
                }
            }

            int icount = 0;
            // Saved because positionId may be overwritten for one user below; each iteration
            // restores it.
            string defaultPositionId = positionId;
            foreach (string sublist in userList)
            {
                try
                {
                    icount = icount + 1;
                    positionId = defaultPositionId;
                    LdapEntry entry2 = ldapConn.Read(sublist);
                    if (entry2 == null)
                    {
                        logWrite("ldap用户出错", _index, "user出错 " + sublist + " null");
                        continue;
                    }
                    // UserCode and UserName are required: if either attribute is missing,
                    // StringValue throws, and the catch skips that user with a log entry.
                    string code = entry2.getAttribute(_config.UserCode).StringValue;
                    string name = entry2.getAttribute(_config.UserName).StringValue;
                    string email = "";
                    if (!string.IsNullOrEmpty(_config.UserEmail) && (entry2.getAttribute(_config.UserEmail)) != null)
                    {
                        email = entry2.getAttribute(_config.UserEmail).StringValue;
                    }
                    string mobile = "";
                    if (!string.IsNullOrEmpty(_config.UserMobile) && (entry2.getAttribute(_config.UserMobile)) != null)
                    {
                        mobile = entry2.getAttribute(_config.UserMobile).StringValue;
                    }
                    string account = "";
                    if (entry2.getAttribute(_config.UserAccount) != null)
                    {
                        account = entry2.getAttribute(_config.UserAccount).StringValue;
                    }

                    // 0 when the attribute is missing or matches neither configured value; 1 for
                    // an exact, case-sensitive match on Man, 2 for Wuman.
                    int gender = 0;
                    if (!string.IsNullOrEmpty(_config.UserGender) && (entry2.getAttribute(_config.UserGender)) != null)
                    {
                        string genderValue = entry2.getAttribute(_config.UserGender).StringValue;
                        if (genderValue == _config.Man)
                        {
                            gender = 1;
                        }
                        else if (genderValue == _config.Wuman)
                        {
                            gender = 2;
                        }
                    }

                    // 0 covers the Normal value and also a missing or unmatched status; only an
                    // exact match on Logout gives 1.
                    int state = 0;
                    if ((entry2.getAttribute(_config.UserStatus)) != null)
                    {
                        string states = entry2.getAttribute(_config.UserStatus).StringValue;
                        if (states == _config.Normal)
                        {
                            state = 0;
                        }
                        else if (states == _config.Logout)
                        {
                            state = 1;
                        }
                    }

                    // Lowercasing comes before the user-position inserts and the allow-list check,
                    // so both use the lowercased account.
                    account = account.ToLower();//登录名一律小写
                    // The main position row is inserted without a duplicate check, unlike the rows
                    // that SyncUserPositios adds.
                    if (!string.IsNullOrWhiteSpace(_config.UserPositionId) && entry2.getAttribute(_config.UserPositionId) != null)
                    {
                        // This overwrites the positionId parameter for this user only. Each user
                        // starts again from the value passed in.
                        positionId = entry2.getAttribute(_config.UserPositionId).StringValue;//用户主职位取这个值
                        _documentManagement.SyncUserPositionData.Insert(new SyncUserPositionModel()
                        {
                            PositionId = positionId,
                            UserId = account,
                            Type = _index,
                            Versions = _version,
                            IsMain = "true",
                            UserPositionId = ""
                        });
                    }

                    // Multi-position failures are logged but do not skip the user; the user row is
                    // still staged afterwards.
                    if (positionConfigs.Length > 0)
                    {
                        try
                        {
                            var text = "";
                            if (entry2.getAttribute(positionConfigs[0]) != null)
                            {
                                text = entry2.getAttribute(positionConfigs[0]).StringValue;

                                if (!string.IsNullOrEmpty(text))
                                {
                                    SyncUserPositios(text, account);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            logWrite("ldap用户出错", _index, "user多职位出错 dn:" + sublist + "||" + ex);
                        }
                    }

                    // Example: with UserWheres "alice,bob", account "carol" is skipped, and
                    // "alice, bob" would not match "bob" because of the space. The position rows
                    // above are already written.
                    if (!string.IsNullOrEmpty(UserWheres) && UserWheres.Split(',').Where(x => x.Equals(account)).Count() <= 0)
                        continue;

                    // Inserted only if this user code is not yet staged for this version and
                    // index; a repeat keeps the first department value.
                    var userModel = _documentManagement.SyncUserData.SelectByIdAndVersion(code, _version,_index);
                    if (userModel == null)
                    {
                        _documentManagement.SyncUserData.Insert(new SyncUserModel()
                        {
                            UserAccount = account,
                            Versions = _version,
                            Type = _index,
                            UserCode = code,
                            UserDeptCode = positionId,
                            UserEmail = email,
                            UserGender = gender.ToString(),
                            UserMobile = mobile,
                            UserName = name,
                            UserStatus = state.ToString(),
                            UserTelPhone = "",
                            UserRemark = ""
                        });

                    }
                }
                catch (Exception ex)
                {
                    logWrite("ldap用户出错", _index, "user出错 dn:" + sublist + "||" + ex);
                }
            }
        }

        /// <summary>
        /// 多职位同步
        /// </summary>
        /// <param name="text"></param>
        /// <param name="userId"></param>
        private void SyncUserPositios(string text, string userId)
        {
            // Example: with UserPositionIds "pos|,|1|;" and value "A,100;B,200", the outer split
            // gives "A,100" and "B,200", and part 1 of each gives positions "100" and "200".
            string[] split = text.Split(positionConfigs[3]);
            if (split.Length > 0)
            {
                foreach (string s in split)
                {
                    string[] split2 = s.Split(positionConfigs[1]);
                    // A non-numeric index, or one outside a part's length, throws; SyncUser's
                    // catch logs it and skips the rest of this user's list.
                    int i = Convert.ToInt32(positionConfigs[2]);
                    string positionId = split2[i];

                    // A position row is added only when this user, position, version and index
                    // pair is not already staged.
                    if (this._documentManagement.SyncUserPositionData.SelectByUserIdAndPositionIdaAndTypeAndVersion(userId, positionId, _version,_index) == null)
                    {
                        _documentManagement.SyncUserPositionData.Insert(new SyncUserPositionModel()
                        {
                            PositionId = positionId,
                            UserId = userId,
                            Type = _index,
                            Versions = _version,
                            IsMain = "false",
                            UserPositionId = ""
                        });
                    }
                }
            }
        }


        /// <summary>
        /// 根据数据库的同步，删除产品中数据
        /// </summary>
        /// <param name="syncConfig"></param>
        /// <param name="operationId"></param>
        public void SyncDifferentialDeletion(SyncConfig syncConfig, string operationId)
        {
            var operationLogManagement = new OperationLogManagement();
            LdapConnection ldapConn = Connect(_config);
            // The statistics record's counters are updated in memory and saved with LogSyncRecord
            // after each change.
            SyncRecordEntity record = SyncCommUtility.RecordEntityMaping(_documentManagement.SyncRecordData.SelectById(syncConfig.StatisticsId));//差量删除
            // The current version's users are loaded once; each older user is matched against them
            // by code with a linear scan.
            var syncUserModels = _documentManagement.SyncUserData.SelectByVerionId(syncConfig.Version, syncConfig.Type);
            foreach (var user in _documentManagement.SyncUserData.SelectByVerionId(
                syncConfig.LastVersion, 
                syncConfig.Type))
            {
                
                try
                {
                    if (syncUserModels.FirstOrDefault(x => x.UserCode == user.UserCode) == null)
                    {
                        // Only users that still exist in the product, found by account, go on to
                        // the directory check.
                        UserInfo userinfo = PriroroUserinfoService.GetUserInfoByAccount(user.UserAccount);
                        if (userinfo != null)
                        {
                            // Appends an escaped account clause to the user filter.
                            // "(&(objectClass=person))" with UserAccount "uid" and account "a*b"
                            // becomes "(&(objectClass=person)(uid=a\2ab))"; a filter without "(&"
                            // such as "(objectClass=person)" is wrapped to
                            // "(&(objectClass=person)(uid=a\2ab))".
                            string isDealAccount = _config.UserWhere;
                            if (isDealAccount.IndexOf("(&") > -1)
                            {
                                isDealAccount = isDealAccount.Insert(isDealAccount.Length - 1,
                                    "(" + _config.UserAccount + "=" + EscapeFilterValue(user.UserAccount) + ")");
                            }
                            else
                            {
                                isDealAccount = "(&" + isDealAccount.Insert(isDealAccount.Length,
                                    "(" + _config.UserAccount + "=" + EscapeFilterValue(user.UserAccount) + ")") + ")";
                            }


                            // Subtree search under EmployeeBaseDC; only the first matching entry
                            // is examined.
                            var res =
                                ldapConn.Search(_config.EmployeeBaseDC, 2, isDealAccount, null, false);

                            // The user counts as gone when no entry has a non-blank name. An empty
                            // result also counts as gone.
                            Boolean isdealflag = true;
                            if (res.hasMore())
                            {
                                var entry = res.next();
                                if (entry.getAttribute(_config.UserName) != null && !string.IsNullOrWhiteSpace(entry.getAttribute(_config.UserName).StringValue))
                                {
                                    isdealflag = false;
                                }
                                else
                                {
                                    isdealflag = true;
                                }
                            }

                            // A blank UserWhere in the sync config, as distinct from
                            // _config.UserWhere, forces the logoff even when the directory still
                            // has a named entry.
                            if (isdealflag || string.IsNullOrWhiteSpace(syncConfig.UserWhere))
                            {

                                // The logoff counter, the record save and both logs happen only
                                // when the product reports success.
                                if (PriroroUserinfoService.SDKUserLogoff(operationId, userinfo.ID))
                                {
                                    record.LogffUserCount = record.LogffUserCount + 1;
                                    LogUtil.LogSyncRecord(record);
                                    LogUtil.LogOrgWriter("差量注销用户", LogType.email, OperationType.delete, syncConfig.Type,
                                        "注销用户:" + userinfo.Name);

                                    operationLogManagement.OnUserLogoffed(operationId, new List<string>() { userinfo.Account });
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure for a user is only written to the console, and the next user is
                    // processed.
                    Console.WriteLine("ldap差量注销用户出错:" + user.UserName);
                }
            }
            // Same comparison for positions, by position code within the Type.
            var syncPositionModels = _documentManagement.SyncPositionData.SelectByVersion(
                syncConfig.Version, 
                syncConfig.Type);
            foreach (var positionInfo in _documentManagement.SyncPositionData.SelectByVersion(syncConfig.LastVersion,syncConfig.Type))
            {
                
                try
                {
                    if (syncPositionModels.FirstOrDefault(x => x.PositionCode == positionInfo.PositionCode) == null)
                    {
                        // The delete counter is raised as soon as the position is missing from the
                        // current version, before the product lookup.
                        record.PositionDelCount = record.PositionDelCount + 1;
                        LogUtil.LogSyncRecord(record);
                        var position = PriroroPositioninfoService.GetPositionInfoByThirdPartId(positionInfo.PositionCode);
                        if (position != null)
                        {
                            // Same filter construction as for users, using PositionCode, with the
                            // search run under BaseDC.
                            string isDealPosition = _config.PositionWhere;
                            if (isDealPosition.IndexOf("(&") > -1)
                            {
                                isDealPosition = isDealPosition.Insert(isDealPosition.Length - 1,
                                    "(" + _config.PositionCode + "=" + EscapeFilterValue(positionInfo.PositionCode) + ")");
                            }
                            else
                            {
                                isDealPosition = "(&" + isDealPosition.Insert(isDealPosition.Length,
                                    "(" + _config.PositionCode + "=" + EscapeFilterValue(positionInfo.PositionCode) + ")") + ")";
                            }

                            var res =
                                ldapConn.Search(_config.BaseDC, 2, isDealPosition, null, false);

                            // Like users, positions default to deletion. Only a directory entry
                            // with a non-blank name keeps them.
                            Boolean isdealflag = true;
                            if (res.hasMore())
                            {
                                var entry = res.next();
                                if (entry.getAttribute(_config.PositionName) != null && !string.IsNullOrWhiteSpace(entry.getAttribute(_config.PositionName).StringValue))
                                {
                                    isdealflag = false;
                                }
                            }
                            // Unlike users, positions have no override from a blank filter; only
                            // the directory result decides.
                            if (isdealflag)
                            {
                                try
                                {
                                    if (PriroroPositioninfoService.DeletePosition(operationId, position.ID))
                                    {
                                        LogUtil.LogOrgWriter("差量删除职位", LogType.warning, OperationType.delete, syncConfig.Type,
                                            "删除职位:" + positionInfo.PositionName);
                                        record.PositionDelCount = record.PositionDelCount + 1;
                                        LogUtil.LogSyncRecord(record);
                                        operationLogManagement.PositionManager_Deleted(operationId, positionInfo.PositionName);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed delete is logged as a warning, and the loop
                                    // continues with the next position.
                                    LogUtil.LogWriter("删除:" + position.Name + "职位出错", LogType.warning, syncConfig.Type,
                                        "失败内容:" + ex.Message);
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("ldap差量删除职位出错:" + positionInfo.PositionName);
                }
            }
            // Same comparison for departments, by department code within the Type, run after users
            // and positions.
            IEnumerable<SyncDepartmentModel> syncDepartmentModels =
                _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.Version, syncConfig.Type);

            foreach (var departmentInfo in _documentManagement.SyncDepartmentData.SelectByVersion(syncConfig.LastVersion, syncConfig.Type))
            {
                
                try
                {
                    if (syncDepartmentModels.FirstOrDefault(x => x.DeptCode == departmentInfo.DeptCode) == null)
                    {
                        // Counted as soon as the code is missing from the current version, before
                        // the product lookup.
                        record.DepartmentDelCount = record.DepartmentDelCount + 1;
                        LogUtil.LogSyncRecord(record);
                        var department = PriroroDepartmentinfoService.GetDepartmentInfoByThirdPartId(departmentInfo.DeptCode);
                        if (department != null)
                        {
                            try
                            {
                                string isDealDepartment = _config.DepartmentWhere;
                                // Same filter construction, using DepartmentCode, with the search
                                // run under BaseDC.
                                if (isDealDepartment.IndexOf("(&") > -1)
                                {
                                    isDealDepartment = isDealDepartment.Insert(isDealDepartment.Length - 1,
                                        "(" + _config.DepartmentCode + "=" + EscapeFilterValue(departmentInfo.DeptCode) + ")");
                                }
                                else
                                {
                                    isDealDepartment = "(&" + isDealDepartment.Insert(isDealDepartment.Length,
                                        "(" + _config.DepartmentCode + "=" + EscapeFilterValue(departmentInfo.DeptCode) + ")") + ")";
                                }

                                var res =
                                    ldapConn.Search(_config.BaseDC, 2, isDealDepartment, null, false);

                                Boolean isdealflag = true;
                                if (res.hasMore())
                                {
                                    var entry = res.next();
                                    if (entry.getAttribute(_config.DepartmentName) != null && !string.IsNullOrWhiteSpace(entry.getAttribute(_config.DepartmentName).StringValue))
                                    {
                                        isdealflag = false;
                                    }
                                }

                                if (isdealflag)
                                {
                                    try
                                    {
                                        if (PriroroDepartmentinfoService.DeleteDepartment(operationId, department.ID))
                                        {
                                            LogUtil.LogOrgWriter("差量删除部门", LogType.jobInfo, OperationType.delete, syncConfig.Type, "删除部门:" + department.Name);
                                            record.DepartmentDelCount = record.DepartmentDelCount + 1;
                                            LogUtil.LogSyncRecord(record);
                                            operationLogManagement.DepartmentManager_Deleted(operationId, department.Name);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed delete is logged, and the next department is
                                        // still processed.
                                        LogUtil.LogWriter("删除:" + department.Name + "部门失败", LogType.jobInfo, syncConfig.Type, "失败内容:" + ex.Message);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // This outer catch covers filter building and the directory search
                                // for this department.
                                LogUtil.LogWriter("删除:" + department.Name + "部门出错", LogType.jobInfo, syncConfig.Type, "错误内容:" + ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Anything that escapes the inner handlers is only written to the console.
                    Console.WriteLine("ldap差量删除部门出错:" + departmentInfo.DeptName);
                }
            }
        }

        /// <summary>
        /// Escapes the characters that carry meaning in an LDAP filter value as a backslash plus
        /// two hex digits: "R&amp;D (east)" becomes "R&amp;D \28east\29". Other characters pass
        /// through unchanged, and null or empty input is returned as given.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            StringBuilder builder = new StringBuilder();
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': builder.Append("\\5c"); break;
                    case '*': builder.Append("\\2a"); break;
                    case '(': builder.Append("\\28"); break;
                    case ')': builder.Append("\\29"); break;
                    case '\0': builder.Append("\\00"); break;
                    default: builder.Append(ch); break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Every entry is stored with the error log type whatever its title, and type is written as
        /// the row's Type.
        /// </summary>
        private void logWrite(string title, int type, string centent)
        {
            _documentManagement.SyncLogData.Insert(
                new SyncLogModel()
                {
                    LogTitle = title,
                    LogCentent = centent,
                    LogTime = DateTime.Now,
                    LogType = (int)LogType.error,
                    Type = type
                });
        }
    }
}
