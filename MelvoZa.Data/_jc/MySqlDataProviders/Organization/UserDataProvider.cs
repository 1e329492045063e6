/*
 * Stores and queries user records with NHibernate HQL: creation, partial and bulk updates, status
 * and position changes, lookups and paged searches. Column names are resolved once in the
 * constructor. They are then reused both as HQL property paths and as named-parameter names, so a
 * fragment like "{col}=:{col}" binds by the same key it names. Most methods open their own session
 * through DataAccessor and dispose it before returning; multi-step writes keep their statements in
 * one transaction on that session. Paged listing flows from GetUserInfos through GetQueryScript
 * and GetTableScript, then WrapOrder for sorting, while database failures on insert or update go
 * through MapOrgException.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.MySqlDataProviders;
using MelvoZa.Dto.Org;
using MelvoZa.Dto.Org.Exceptions;
using MelvoZa.Package.Log;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Exceptions;
using NHibernate.Linq;
using NHibernate.Persister.Collection;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;

namespace MelvoZa.Data._jc.MySqlDataProviders.Organization
{
    /// <summary>
    /// Typed against UserModel through AccessBase, whose TableName, Select, SelectFirstOrDefault,
    /// SelectExecuteScalar and UpdateBYHQL members are used here alongside directly opened
    /// sessions.
    /// </summary>
    public class UserDataProvider : AccessBase<UserModel>
    {
        /// <summary>
        /// Projection list for the extended user view. Each alias must name a property of
        /// UserExtModel, because GetUserById and its siblings fill results by alias through
        /// AliasToBean. Being static, it is already set when the instance initialiser for
        /// _SelectExtUser reads it.
        /// </summary>
        private static string _allColumn = " u.IdentityId as IdentityId,u.ID as ID,u.Account as Account,u.Password as Password,u.Code as Code,u.MaxFolderSzie as MaxFolderSzie,u.Email as Email,u.SecLevel as SecLevel,u.Lang as Lang,u.PersonalFolderId as PersonalFolderId,u.Name as Name,u.Gender as Gender,u.Role as Role,u.Birthday as Birthday,u.Sort as Sort,u.Telephone as Telephone,u.Mobile as Mobile,u.EnablePersonFolder as EnablePersonFolder,u.Status as Status,u.Fax as Fax,u.ExpirationTime as ExpirationTime,u.Creator as Creator,u.CreateTime as CreateTime,u.EnableTime as EnableTime,u.MainPid as MainPid,u.MainDid as MainDid,u.PasswordChangeTime as PasswordChangeTime,u.Origin as Origin,u.Signed as Signed,u.PasswordWrongCount as PasswordWrongCount,u.ThirdPartId as ThirdPartId,u.Remark as Remark,u.SecLevel as SecLevel,u.ChangeTime as ChangeTime,u.SecretKey as SecretKey, u.GAStatus as GAStatus ";

        /// <summary>
        /// Base query for the extended user view. It joins each user to its main position and main
        /// department through theta-style where conditions, so a user whose MainPid or MainDid
        /// matches no row is left out of every query built on it. Callers append " and u.X=:X"
        /// fragments, which is why the string ends after the last join condition.
        /// </summary>
        private string _SelectExtUser = $@"select {_allColumn} ,d.Name as MainDepartmentName,d.IdentityId as MainDepartmentIdentityId,p.Name as MainPositionName ,p.IdentityId as MainPositionIdentityId  from  UserModel as u, PositionModel as p,DepartmentModel as d where u.MainPid=p.ID and u.MainDid=d.ID ";

        /// <summary>
        /// Pairs each user with the main position name and the security-level name whose
        /// SecurityLevelId equals u.SecLevel. Static fields are initialised before any instance
        /// exists, so _secLeveTable is already set here even though it is declared below.
        /// </summary>
        private string _SelectSecLevelExtUser = $@"select u.IdentityId as IdentityId,u.ID as ID,u.Account as Account,p.Name as MainPositionName,d.SecurityLevelName as SecLevelName  from  UserModel as u, PositionModel as p,{_secLeveTable} as d where u.MainPid=p.ID and u.SecLevel=d.SecurityLevelId ";

        /// <summary>
        /// HQL entity name of the security-level mapping, taken from the type name so it follows a
        /// class rename.
        /// </summary>
        private static string _secLeveTable = typeof(DmsSecurityLevelDataEntity).Name;

        /// <summary>
        /// Column names for UserModel properties, assigned once per instance in the constructor and
        /// read-only afterwards; _colUserSeclev and _colSecLevel are built from the same property
        /// and are used interchangeably in the queries below.
        /// </summary>
        private readonly string _colUid;
        private readonly string _colStatus;
        private readonly string _colUIdentityId;
        private readonly string _colSigned;
        private readonly string _colPasswordWrongCount;
        private readonly string _colUserSeclev;
        private readonly string _colPasswordChangeTime;
        private readonly string _colPassword;
        private readonly string _colAccount;
        private readonly string _colEmail;
        private readonly string _colCode;
        private readonly string _colName;
        private readonly string _colExpirationTime;
        private readonly string _colFax;
        private readonly string _colSecLevel;
        private readonly string _colRole;
        private readonly string _colGender;
        private readonly string _colMainPositionId;
        private readonly string _colMobile;
        private readonly string _colTelephone;
        private readonly string _colBirthday;
        private readonly string _colMaxFolderSize;
        private readonly string _colLang;
        private readonly string _colRemark;
        private readonly string _colThirdPartId;
        private readonly string _colEnablePersonFolder;
        private readonly string _colMainDid;
        private readonly string _colChangeTime;
        private readonly string _colAvatarChangeTime;
        private readonly string _colPersonalFolderId;
        private readonly string _colSecretKey;
        private readonly string _colGAStatus;
        private readonly string _colSort;

        #region 构造函数

        /// <summary>
        /// Fills every column field from a UserModel property selector. All HQL in this class
        /// splices these strings in both as property and as parameter name, so they must be set
        /// before any method runs, which doing it in the constructor ensures.
        /// </summary>
        public UserDataProvider()
        {
            _colUid = P(p => p.ID);
            _colStatus = P(p => p.Status);
            _colUIdentityId = P(p => p.IdentityId);
            _colSigned = P(u => u.Signed);
            _colPasswordWrongCount = P(p => p.PasswordWrongCount);
            _colUserSeclev = P(p => p.SecLevel);
            _colPasswordChangeTime = P(p => p.PasswordChangeTime);
            _colPassword = P(p => p.Password);
            _colAccount = P(p => p.Account);
            _colCode = P(p => p.Code);
            _colName = P(p => p.Name);
            _colTelephone = P(p => p.Telephone);
            _colFax = P(p => p.Fax);
            _colGender = P(p => p.Gender);
            _colMainPositionId = P(p => p.MainPid);
            _colMobile = P(p => p.Mobile);
            _colExpirationTime = P(p => p.ExpirationTime);
            _colMaxFolderSize = P(p => p.MaxFolderSzie);
            _colEmail = P(p => p.Email);
            _colRole = P(p => p.Role);
            _colSecLevel = P(p => p.SecLevel);
            _colLang = P(p => p.Lang);
            _colRemark = P(u => u.Remark);
            _colThirdPartId = P(u => u.ThirdPartId);
            _colEnablePersonFolder = P(u => u.EnablePersonFolder);
            _colBirthday = P(p => p.Birthday);
            _colMainDid = P(p => p.MainDid);
            _colChangeTime = P(p => p.ChangeTime);
            _colAvatarChangeTime = P(p => p.AvatarChangeTime);
            _colPersonalFolderId = P(p => p.PersonalFolderId);
            _colSecretKey = P(p => p.SecretKey);
            _colGAStatus = P(p => p.GAStatus);
            _colSort = P(p => p.Sort);
        }
        #endregion

        #region 创建

        /// <summary>
        /// Inserts one user with its positions and group memberships. Email and mobile uniqueness,
        /// then account uniqueness, are checked by separate reads before any transaction opens. The
        /// user row, position rows and group rows are then saved in one transaction, so a failure
        /// on any of them undoes all. Null input returns null; otherwise the returned model carries
        /// the new string ID and the generated IdentityId.
        /// </summary>
        public UserModel Create(string optId, UserCreateInfo createInfo)
        {
            if (createInfo == null) return null;
            UserModel model = new UserModel(createInfo);
            try
            {
                // A duplicate email or mobile is rejected with the current holder's name; these
                // throws pass through the outer generic catch, which logs them and rethrows the
                // same exception object.
                if (!string.IsNullOrWhiteSpace(model.Email))
                {
                    var nu = GetBasicInfoByEmail(model.Email);
                    if (nu != null) throw new EmailReapeatException(nu.Name, true);
                }

                if (!string.IsNullOrWhiteSpace(model.Mobile))
                {
                    var nu = GetBasicInfoByMobile(model.Mobile);
                    if (nu != null) throw new MobileReapeatException(nu.Name, true);
                }

                // The string ID is a 32-character hex GUID without hyphens ("N" format); it is
                // assigned before saving because the position and membership rows below reference
                // it.
                model.ID = Guid.NewGuid().ToString("N");
                model.Creator = optId;
                // 账号存在
                var user = SelectFirstOrDefault(u => u.Account == model.Account.ToLower());
                if (user != null) throw new AccountReapeatException();
                using (ISession session = new DataAccessor().OpenSession())
                {
                    try
                    {
                        session.BeginTransaction();
                        // Save returns the generated identifier, cast to int into IdentityId; the
                        // position and group rows reference the string ID, not this value.
                        model.IdentityId = (int)session.Save(model);
                        if (createInfo.UserPositions != null && createInfo.UserPositions.Count > 0)
                        {
                            UserPositionModel userPosition;
                            // Distinct drops repeated position ids so each user-position pair is
                            // saved once. An entry is flagged Main only when it equals
                            // MainPositionId; a MainPositionId absent from this list produces no
                            // Main row.
                            foreach (string position in createInfo.UserPositions.Distinct().ToList())
                            {
                                userPosition = new UserPositionModel();
                                userPosition.UserId = model.ID;
                                userPosition.PositionId = position;
                                userPosition.Main = position == createInfo.MainPositionId;
                                session.Save(userPosition);
                            }
                        }
                        if (createInfo.UserGroups != null && createInfo.UserGroups.Count > 0)
                        {
                            GroupMemberModel gm;
                            // Group ids are deduplicated the same way, and each membership is
                            // written with MemberType 0, as in Creates and UpdateUserInfo.
                            foreach (string group in createInfo.UserGroups.Distinct().ToList())
                            {
                                gm = new GroupMemberModel();
                                gm.MemberId = model.ID;
                                gm.GroupId = group;
                                gm.MemberType = 0;
                                session.Save(gm);
                            }
                        }
                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception ex)
                    {
                        // Rollback discards the user row together with any position and group rows
                        // already saved in this transaction; the error then reaches the outer
                        // handlers.
                        session.Transaction.Rollback();
                        throw ex;
                    }
                }
            }
            catch (GenericADOException gae)
            {
                // Database-level errors, such as a unique-key violation, are logged with their
                // message and converted by MapOrgException into AccountReapeatException or
                // CodeRepeatException when the clash can be identified; otherwise the original
                // exception is thrown.
                LogManager.Error("userCreate_GenericADOException", gae.Message);
                throw MapOrgException(gae, model);
            }
            catch (Exception ex)
            {
                LogManager.Error("userCreate_Exception", ex?.ToString() ?? "");
                throw ex;
            }

            return model;
        }

        /// <summary>
        /// Bulk variant of Create. It builds every user, position row and membership in memory
        /// first, then hands the three lists to DataAccessor.BatchSave in that order, users before
        /// the rows that reference their IDs. No email, mobile or account lookups run here, and
        /// position and group lists are not passed through Distinct, so repeated ids in one item
        /// produce repeated rows. Null input returns at once.
        /// </summary>
        public void Creates(string optId, List<UserCreateInfo> createInfos)
        {
            if (createInfos == null) return;
            List<UserModel> users = new List<UserModel>();
            List<UserPositionModel> up = new List<UserPositionModel>();
            List<GroupMemberModel> gs = new List<GroupMemberModel>();
            foreach (var item in createInfos)
            {
                UserModel model = new UserModel(item);
                model.ID = Guid.NewGuid().ToString("N");
                model.Creator = optId;
                users.Add(model);
                if (item.UserPositions != null && item.UserPositions.Count > 0)
                {
                    foreach (string position in item.UserPositions)
                    {
                        up.Add(new UserPositionModel()
                        {
                            UserId = model.ID,
                            PositionId = position,
                            Main = position == item.MainPositionId,
                        });
                    }
                }
                if (item.UserGroups != null && item.UserGroups.Count > 0)
                {
                    foreach (string group in item.UserGroups)
                    {
                        gs.Add(new GroupMemberModel()
                        {
                            MemberId = model.ID,
                            GroupId = group,
                            MemberType = 0,
                        });
                    }
                }
            }
            try
            {
                DataAccessor db = new DataAccessor();
                // Position and membership batches run only when there is at least one user; within
                // that, an empty position or group list is skipped rather than sent to BatchSave.
                if (users.Count > 0)
                {
                    db.BatchSave(users);
                    if (up.Count > 0)
                    {
                        db.BatchSave(up);
                    }
                    if (gs.Count > 0)
                    {
                        db.BatchSave(gs);
                    }
                }
            }
            catch (Exception ex)
            {
                // Each BatchSave is a separate call, so an error in the position or group batch is
                // raised after the user batch has already been handed off; the exception is logged
                // in full and rethrown.
                LogManager.Error("批量创建用户出错", String.Format("错误:{0}", ex));
                throw ex;
            }
        }

        /// <summary>
        /// 获取内外部全部用户
        /// </summary>
        /// <returns></returns>
        public int GetUsersCount()
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Counts users whose Status value is not 1 and whose role is neither Sadmin nor
                // Aadmin; the int casts let the LINQ provider compare the enum-typed Status and
                // the int Role against numeric constants.
                return session.Query<UserModel>().Where(u => (int)u.Status != 1 && u.Role != (int)UserRole.Sadmin && u.Role != (int)UserRole.Aadmin).Count();
            }
        }

        #endregion 创建

        #region 更改用户基本信息

        /// <summary>
        /// Updates the editable profile columns of one user and, through UpdateUserInfo, optionally
        /// replaces positions and groups in the same transaction. Email and mobile must not belong
        /// to another user; the checks ignore the row whose ID equals changeInfo.ID, so
        /// resubmitting the user's own values passes.
        /// </summary>
        public void ChangeInfo(string operationUserId, UserChangeInfo changeInfo)
        {
            Dictionary<string, object> parameters;

            // GetUpdateScript returns "{col}=:{col}," pairs ending in a comma, which is cut before
            // embedding. Example: "{name}=:{name},{code}=:{code}," becomes
            // "{name}=:{name},{code}=:{code}", leaving no dangling comma in the SET list.
            string hql = GetUpdateScript(changeInfo, out parameters);
            if (parameters.Count == 0 && changeInfo.UserPositions.Count == 0) return;
            //基本的更改信息
            if (parameters.Count > 0)
                hql = hql.Substring(0, hql.Length - 1);

            // Duplicate checks run after the SET list is built but before any write, so a rejected
            // email or mobile leaves the user untouched.
            if (!string.IsNullOrWhiteSpace(changeInfo.Email))
            {
                var nu = GetBasicInfoByEmail(changeInfo.Email);
                if (nu != null && nu.ID != changeInfo.ID) throw new EmailReapeatException(nu.Name, true);
            }

            if (!string.IsNullOrWhiteSpace(changeInfo.Mobile))
            {
                var nu = GetBasicInfoByMobile(changeInfo.Mobile);
                if (nu != null && nu.ID != changeInfo.ID) throw new MobileReapeatException(nu.Name, true);
            }

            UpdateUserInfo(hql, changeInfo.ID, parameters, changeInfo.UserGroups, changeInfo.UserPositions);
        }

        /// <summary>
        /// Writes only the sign-in fields the caller marks as present. Signed is written only when
        /// true (ChangeSigned is where it is set to 0), and PasswordWrongCount is written for any
        /// value of 0 or more, with -1 meaning leave unchanged. Example: Signed false and
        /// PasswordWrongCount 0 give "{wrongCount}=:{wrongCount}", which resets the counter alone.
        /// When neither applies, no statement runs.
        /// </summary>
        public void ChangeSignInInfo(string operationUserId, UserSignInChangeInfo changeInfo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            StringBuilder humc = new StringBuilder();
            if (changeInfo.Signed)
            {
                humc.AppendFormat("{0}=:{0},", _colSigned);
                parameters.Add(_colSigned, changeInfo.Signed);
            }
            if (changeInfo.PasswordWrongCount > -1)
            {
                humc.AppendFormat("{0}=:{0},", _colPasswordWrongCount);
                parameters.Add(_colPasswordWrongCount, changeInfo.PasswordWrongCount);
            }
            if (parameters.Count > 0)
            {
                string humctr = humc.ToString();

                // Groups and positions are passed as null, so UpdateUserInfo changes only these
                // columns and leaves memberships and positions as stored.
                UpdateUserInfo(humctr.Substring(0, humctr.Length - 1), changeInfo.ID, parameters, null, null);
            }
        }

        /// <summary>
        /// 仅仅修改用户语言
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="lang"></param>
        public void ChangeUserLang(string userId, string lang)
        {
            // Property and parameter share one name, giving "update T set {lang}=:{lang} where
            // {id} =:{id}"; the dictionary keys must match those parameter names exactly.
            string hql = string.Format("update {0} set {1}=:{1} where {2} =:{2}", TableName, _colLang, _colUid);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colLang, lang);
            parameters.Add(_colUid, userId);
            UpdateBYHQL(hql, parameters);
        }

        /// <summary>
        /// 修改两因素认证
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="SecretKey"></param>
        /// <param name="gastatus"></param>
        public void ChangeUserSecretKeyAndGAstatus(string userId, string SecretKey, bool gastatus)
        {
            // Secret key and GA status are written in one statement, so both change together for
            // the user or neither does.
            string hql = string.Format("update {0} set {1}=:{1},{2}=:{2} where {3} =:{3}", TableName, _colSecretKey, _colGAStatus, _colUid);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colSecretKey, SecretKey);
            parameters.Add(_colGAStatus, gastatus);
            parameters.Add(_colUid, userId);
            UpdateBYHQL(hql, parameters);
        }

        /// <summary>
        /// 批量修改密码
        /// </summary>
        /// <param name="userIds"></param>
        /// <param name="newPassword"></param>
        public List<string> ChangePassword(List<string> userIds, string newPassword)
        {
            // Sets the new password for every listed user in one bulk HQL update, stamps
            // PasswordChangeTime and ChangeTime with the local clock and resets the wrong-password
            // counter. When at least one row changed, a second query on the same session returns
            // the accounts of every id in the list; when none changed, the result is an empty
            // list. newPassword is stored exactly as passed in.
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Placeholder {5} is the wrong-count column set to the literal 0, so it needs no
                // parameter; {4} is the id column, bound below as a list with SetParameterList.
                string hql = string.Format("update {0} set {1}=:{1},{2}=:{2},{3}=:{3} ,{5}=0 where {4} in (:{4})", TableName, _colPassword, _colPasswordChangeTime, _colChangeTime, _colUid, _colPasswordWrongCount);

                IQuery query = session.CreateQuery(hql)
                .SetParameter(_colPassword, newPassword)
                .SetParameter(_colPasswordChangeTime, DateTime.Now)
                .SetParameter(_colChangeTime, DateTime.Now)
                .SetParameterList(_colUid, userIds);
                int result = query.ExecuteUpdate();
                if (result > 0)
                {
                    hql = "select Account from " + TableName + " where " + _colUid + " in (:" + _colUid + ")";
                    return session.CreateQuery(hql).SetParameterList(_colUid, userIds).List<string>().ToList();
                }
                else return new List<string>();
            }
        }

        public void ChangeSigned(List<string> userIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Clears Signed for all listed users with a literal 0; unlike the other bulk
                // updates, no ChangeTime stamp is written.
                string hql = "update " + TableName + " set " + _colSigned + "=0 where " + _colUid + " in (:" + _colUid + ")";

                IQuery query = session.CreateQuery(hql).SetParameterList(_colUid, userIds);
                query.ExecuteUpdate();
            }
        }

        public int UpdateFavoriteIdAndUserFolderId(int userIdentityId, int folderId, long folderSize)
        {
            // Keyed by the integer IdentityId rather than the string ID. Names come from nameof,
            // so they follow property renames; the method returns whatever UpdateBYHQL reports.
            string hql = string.Format("update {0} set {1}=:{1},{2}=:{2} where {3} = :{3}", TableName, nameof(UserModel.PersonalFolderId), nameof(UserModel.MaxFolderSzie), nameof(UserModel.IdentityId));
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(nameof(UserModel.PersonalFolderId), folderId);
            parameters.Add(nameof(UserModel.MaxFolderSzie), folderSize);
            parameters.Add(nameof(UserModel.IdentityId), userIdentityId);

            return UpdateBYHQL(hql, parameters);
        }

        public bool UpdateSecLevel(string operationUserId, List<string> userIds, int level)
        {
            // One id gets "=" and several get "in (...)". In both cases the same List is stored
            // under the id key, leaving its binding to UpdateBYHQL. The method returns true once
            // that call completes without throwing.
            string hql = string.Format("update {0} set {1}=:{1}", TableName, _colUserSeclev);
            if (userIds.Count == 1)
            {
                hql += string.Format(" where {0}=:{0}", _colUid);
            }
            else
            {
                hql += string.Format(" where {0} in (:{0})", _colUid);
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colUserSeclev, level);
            parameters.Add(_colUid, userIds);
            UpdateBYHQL(hql, parameters);
            return true;
        }

        public bool UpdateUserSN(string operationUserId, string userId, string sn)
        {
            // Stores sn in the Remark column of a single user; returns true once the update call
            // completes.
            string hql = string.Format("update {0} set {1}=:{1}", TableName, _colRemark);
            hql += string.Format(" where {0}=:{0}", _colUid);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colRemark, sn);
            parameters.Add(_colUid, userId);
            UpdateBYHQL(hql, parameters);
            return true;
        }

        public bool BatchChangePersonalFolderSize(List<string> userIds, int maxfolderSize)
        {
            // Sets the personal-folder size limit for several users and stamps ChangeTime in the
            // same statement.
            string hql = string.Format("update {0} set {1}=:{1},{2}=:{2} where {3} in (:{3})", TableName, _colMaxFolderSize, _colChangeTime, _colUid);

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colMaxFolderSize, maxfolderSize);
            parameters.Add(_colChangeTime, DateTime.Now);
            parameters.Add(_colUid, userIds);
            UpdateBYHQL(hql, parameters);
            return true;
        }

        /// <summary>
        /// Shared write behind ChangeInfo, ChangeSignInInfo and RepairErrorUser: an optional column
        /// update, then an optional full replacement of positions, then an optional full
        /// replacement of groups, all on one session and transaction. hql arrives as a bare SET
        /// list. Null or empty userPositions leave positions alone and null groupIds leave groups
        /// alone, while an empty groupIds list removes every membership.
        /// </summary>
        private void UpdateUserInfo(string hql, string userId, Dictionary<string, object> parameters, List<string> groupIds,
           List<UserPositionDto> userPositions)
        {
            // Collects Account and Code from the parameters so that, if the update fails,
            // MapOrgException can run its duplicate lookups against them.
            UserModel user = new UserModel();
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    try
                    {
                        session.BeginTransaction();

                        //修改基本信息时才执行
                        if (parameters.Count > 0)
                        {
                            // Wraps the SET list into "update T set ... where {id}=:{id}"; the id
                            // value is bound here directly, not from the dictionary.
                            string _uid = P<UserModel>(p => p.ID);
                            hql = "update " + TableName + " set " + hql + " where " + _uid + "=:" + _uid;

                            IQuery query = session.CreateQuery(hql).SetParameter(_uid, userId);

                            if (parameters != null)
                            {
                                foreach (string key in parameters.Keys)
                                {
                                    var model = parameters[key];
                                    if (key.ToString() == "Account")
                                    {
                                        user.Account = model.ToString();
                                    }

                                    if (key.ToString() == "Code")
                                    {
                                        user.Code = model?.ToString();
                                    }
                                    // Array values are bound as parameter lists; every other
                                    // value, including null and List<T>, is bound as a single
                                    // parameter, unlike in SetParameters.
                                    if (model is object[])
                                    {
                                        query.SetParameterList(key.ToString(), (object[])model);
                                    }
                                    else
                                    {
                                        query.SetParameter(key.ToString(), parameters[key]);
                                    }
                                }
                            }
                            query.ExecuteUpdate();
                        }

                        // Existing position rows for the user are deleted through
                        // UserPositionDataProvider on this same session and then rewritten, so the
                        // delete rolls back with the rest on failure.
                        if (userPositions != null && userPositions.Count > 0)
                        {
                            //删除原成员
                            DataProviderManager.Instance.UserPositionDataProvider.Delete(userId, session);
                            //保存新的成员信息
                            Dictionary<string, bool> existsPIds = new Dictionary<string, bool>();
                            // Sorting by Main descending saves main entries before secondary ones.
                            userPositions = userPositions.OrderByDescending(o => o.Main).ToList();
                            foreach (UserPositionDto userPosition in userPositions)
                            {
                                // The dedupe key joins position id and the Main flag, e.g.
                                // "p1True" and "p1False" are distinct, so one position may be
                                // stored once as main and once as secondary, but the same pair is
                                // never written twice.
                                string ids = userPosition.PositionId + userPosition.Main.ToString();

                                if (!existsPIds.ContainsKey(ids))
                                {
                                    session.Save(new UserPositionModel()
                                    {
                                        UserId = userId,
                                        PositionId = userPosition.PositionId,
                                        Main = userPosition.Main,
                                    });
                                    existsPIds.Add(ids, userPosition.Main);
                                }
                            }
                        }
                        if (groupIds != null)
                        {
                            // All of the user's memberships are removed first, then the distinct
                            // group ids are reinserted with MemberType 0.
                            DataProviderManager.Instance.GroupMemberDataProvider.Delete(userId, MemberType.User, session);
                            groupIds = groupIds.Distinct().ToList();
                            foreach (string groupId in groupIds)
                            {
                                session.Save(new GroupMemberModel()
                                {
                                    MemberId = userId,
                                    GroupId = groupId,
                                    MemberType = 0,
                                });
                            }
                        }
                        session.Transaction.Commit();
                        session.Flush();
                    }
                    catch (Exception ex)
                    {
                        session.Transaction.RollbackAsync();
                        throw ex;
                    }
                }
            }
            catch (GenericADOException gae)
            {
                // Database errors are logged and mapped with the Account and Code gathered above;
                // any other error is logged in full and rethrown.
                LogManager.Error("userUpdate_GenericADOException", gae.Message);
                throw MapOrgException(gae, user);
            }
            catch (Exception ex)
            {
                LogManager.Error("userUpdate_Exception", ex?.ToString() ?? "");
                throw ex;
            }
        }

        #endregion 更改用户基本信息

        #region 改变用户状态

        /// <summary>
        /// Sets status and ChangeTime for a set of users in one bulk update. The result holds the
        /// accounts of every listed id when at least one row changed, otherwise it is empty. Only
        /// pwdWrongCount equal to 0 adds the counter reset; the default -1 and any positive value
        /// leave the counter as stored.
        /// </summary>
        public List<string> SetUsersStatus(List<string> userIds, UserStatus status, int pwdWrongCount = -1)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                var s = "";
                if (pwdWrongCount == 0)
                {
                    s = " ,PasswordWrongCount = 0 ";
                }
                // Placeholder {4} sits between the SET list and WHERE, so the reset clause carries
                // its own leading comma. Example with reset: "... set {status}=:{status}
                // ,{changeTime}=:{changeTime}  ,PasswordWrongCount = 0  where {id} in (:{id})".
                string hql = string.Format("update {0} set {1}=:{1} ,{2}=:{2} {4} where {3} in (:{3})", TableName, _colStatus, _colChangeTime, _colUid, s);
                IQuery query = session.CreateQuery(hql)
                    .SetParameter(_colStatus, status)
                    .SetParameter(_colChangeTime, DateTime.Now)
                    .SetParameterList(_colUid, userIds);
                int result = query.ExecuteUpdate();
                if (result > 0)
                {
                    hql = "select Account from " + TableName + " where " + _colUid + " in (:" + _colUid + ")";
                    return session.CreateQuery(hql).SetParameterList(_colUid, userIds).List<string>().ToList();
                }
                else return new List<string>();
            }
        }

        public void UpdateMainPositionIdAndMainDeptId(string mainPid, string mainDid, string userId)
        {
            // Argument order is main position, main department, user; the dictionary is keyed by
            // name, so the order of the Add calls below does not matter.
            string hql = "update " + TableName + " set " + _colMainPositionId + "" +
                         "=:" + _colMainPositionId + "," + _colMainDid + "=:" + _colMainDid + " where " +
                    _colUid + "=:" + _colUid + " ";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colUid, userId);
            parameters.Add(_colMainDid, mainDid);
            parameters.Add(_colMainPositionId, mainPid);

            UpdateBYHQL(hql, parameters);
        }

        public void UpdateUserAvatarChangeTime(string changeTime, string userId)
        {
            // changeTime is stored as the string given, and GetAvatarChangeTimeById reads it back
            // as a string.
            string hql = "update " + TableName + " set " + _colAvatarChangeTime + "" +
                         "=:" + _colAvatarChangeTime + " where " +
                    _colUid + "=:" + _colUid + " ";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(_colUid, userId);
            parameters.Add(_colAvatarChangeTime, changeTime);

            UpdateBYHQL(hql, parameters);
        }

        #endregion 改变用户状态

        #region 将目标主职用户调整到目标主职岗位

        /// <summary>
        /// 调岗
        /// </summary>
        /// <param name="fromPosition"></param>
        /// <param name="toPosition"></param>
        /// <param name="userIds"></param>
        public void ChangeUserPosition(PositionInfo fromPosition, PositionInfo toPosition, List<string> userIds)
        {
            // Null positions or an empty id list return before any session is opened.
            if (fromPosition == null || toPosition == null || userIds.Count == 0)
            {
                return;
            }
            // Both updates share one transaction. Only listed users whose main position is
            // fromPosition get the new MainPid and the target's department as MainDid; the second
            // update repoints every listed user's position row at fromPosition, main or secondary.
            using (ISession session = new DataAccessor().OpenSession())
            {
                //更新用户表mianpid
                string hql = "update UserModel set MainDid=:MainDid,MainPid=:ToMainPid where " +
                       "MainPid=:FormMainPid and ID in(:ID) ";
                session.BeginTransaction();
                session.CreateQuery(hql)
                       .SetParameter("ToMainPid", toPosition.ID)
                       .SetParameter("MainDid", toPosition.DepartmentId)
                       .SetParameter("FormMainPid", fromPosition.ID)
                       .SetParameterList("ID", userIds)
                       .ExecuteUpdate();

                //更新用户主副职关系表中 职务信息
                hql = "update UserPositionModel set PositionId=:ToPositionId where " +
                             "PositionId=:FromPositionId and UserId in(:UserId)";
                session.CreateQuery(hql)
                       .SetParameter("ToPositionId", toPosition.ID)
                       .SetParameter("FromPositionId", fromPosition.ID)
                       .SetParameterList("UserId", userIds)
                       .ExecuteUpdate();

                // Commit applies both updates together.
                session.Transaction.Commit();
            }
        }

        /// <summary>
        /// 根据职务ID获取所有属于该职务的用户IDs
        /// </summary>
        /// <param name="positionId">职务ID</param>
        /// <param name="userIds">需要过滤的用户列表集合</param>
        /// <returns>来自过滤的用户列表的用户IDs集合</returns>
        public List<string> GetUserIdByPositionIdAndUserIds(string positionId, List<string> userIds)
        {
            // Keeps only the given ids whose main position equals positionId; secondary positions
            // are not consulted. Example: ids [a, b, c] where only b has that MainPid return [b].
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select a." + _colUid + " as " + _colUid + " from " + TableName + " a where a." + _colMainPositionId + "=:" + _colMainPositionId + " and a." + _colUid + " in(:ids)";

                IQuery query = session.CreateQuery(hql)
                    .SetParameter(_colMainPositionId, positionId).SetParameterList("ids", userIds);
                return query.List<string>().ToList();
            }
        }

        /// <summary>
        /// Returns the listed users to Normal with a new ChangeTime. When positions are supplied,
        /// it also picks one as main and rewrites every user's position rows to exactly that set.
        /// Everything runs in one transaction; the position rows are rewritten only when the status
        /// update touched at least one row.
        /// </summary>
        public void ActiveUser(List<string> userIds, IList<ActivatePositionInfo> userPositionInfos)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                session.BeginTransaction();
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                string hql = string.Format("update {0} set {1}=:{1} ,{2}=:{2} ", TableName, _colStatus, _colChangeTime);

                parameters.Add(_colStatus, UserStatus.Normal);
                parameters.Add(_colChangeTime, DateTime.Now);
                parameters.Add(_colUid, userIds);
                string mainPid = string.Empty;
                string mainDid = string.Empty;
                if (userPositionInfos != null && userPositionInfos.Count > 0)
                {
                    // The main position is the first entry flagged Main, or the first entry when
                    // none is flagged.
                    ActivatePositionInfo mainPositionModel = userPositionInfos.FirstOrDefault(x => x.Main);
                    if (mainPositionModel == null)
                    {
                        mainPositionModel = userPositionInfos.First();
                    }
                    mainPid = mainPositionModel.PositionId;

                    // The chosen position must exist as a PositionModel row, since First() throws
                    // on an empty result; its DeptId becomes MainDid, so MainPid and MainDid stay
                    // consistent.
                    PositionModel positionModel = session.QueryOver<PositionModel>().Where(x => x.ID == mainPid).List().First();
                    if (positionModel != null)
                        mainDid = positionModel.DeptId;

                    // The SET list is rebuilt to include MainPid and MainDid, and the two
                    // parameters added next fill those slots.
                    hql = string.Format("update {0} set {1}=:{1} ,{2}=:{2},{3}=:{3},{4}=:{4} ", TableName, _colStatus, _colChangeTime, _colMainPositionId, _colMainDid);
                    parameters.Add(_colMainPositionId, mainPid);
                    parameters.Add(_colMainDid, mainDid);
                }
                // A single id gets "=" and several get "in"; either way the id entry is the List,
                // which SetParameters binds as a collection.
                if (userIds.Count == 1)
                {
                    hql += string.Format(" where {0}=:{0}", _colUid);
                }
                else
                {
                    hql += string.Format(" where {0} in (:{0})", _colUid);
                }

                IQuery query = session.CreateQuery(hql);
                SetParameters(query, parameters);
                // Position rows are rewritten only when the status update changed rows, so ids
                // that match no user leave positions untouched.
                if (query.ExecuteUpdate() > 0)
                {
                    if (userPositionInfos != null && userPositionInfos.Count > 0)
                    {
                        bool hasMain = userPositionInfos.Any(x => x.Main);
                        if (!hasMain)
                        {
                            // When no entry is flagged Main, the first one is flagged here. This
                            // changes the caller's object, so the saved rows and the MainPid
                            // chosen above point at the same position.
                            userPositionInfos.First().Main = true;
                        }

                        // Each user loses all existing position rows on this session before the
                        // full supplied set is saved for them; the same entries are reused for
                        // every user.
                        foreach (var uid in userIds)
                        {
                            //删除原成员
                            DataProviderManager.Instance.UserPositionDataProvider.Delete(uid, session);
                            //重新赋予职务信息
                            foreach (ActivatePositionInfo item in userPositionInfos)
                            {
                                session.Save(new UserPositionModel()
                                {
                                    UserId = uid,
                                    PositionId = item.PositionId,
                                    Main = item.Main,
                                });
                            }
                        }
                    }
                }
                session.Transaction.Commit();
            }
        }

        /// <summary>
        /// Binds every dictionary entry by its key. Arrays and other ICollection values such as
        /// List&lt;string&gt; are bound as parameter lists, and anything else as a single value. A
        /// string is not an ICollection, so text is bound singly. The object[] test comes first, so
        /// arrays use the array overload.
        /// </summary>
        private void SetParameters(IQuery query, Dictionary<string, object> parameters)
        {
            foreach (string key in parameters.Keys)
            {
                var model = parameters[key];
                if (model is object[])
                {
                    query.SetParameterList(key.ToString(), (object[])model);
                }
                else if (model is ICollection)
                {
                    query.SetParameterList(key.ToString(), model as ICollection);
                }
                else
                {
                    query.SetParameter(key.ToString(), parameters[key]);
                }
            }
        }

        #endregion 将目标主职用户调整到目标主职岗位

        #region 获取用户信息

        /// <summary>
        /// Loads full user entities by integer IdentityId through a Criteria IN restriction on that
        /// property.
        /// </summary>
        public List<UserModel> GetUsersByIds(List<int> userIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                return session.QueryOver<UserModel>().Where(Restrictions.In(_colUIdentityId, userIds)).List().ToList();
            }
        }

        public UserExtModel GetUserById(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Returns the first extended user for the string ID, or null when there is no such
                // user or it lacks a matching main position or department in the joined query.
                string sql = $"{_SelectExtUser} and u.{_colUid}=:{_colUid}";
                return session.CreateQuery(sql)
                    .SetParameter(_colUid, userId)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(UserExtModel)))
                    .List<UserExtModel>()
                    .ToList()
                    .FirstOrDefault();
            }
        }

        public UserExtModel GetUserByAccount(string account)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // The account is lowercased and trimmed before binding, e.g. " Alice " is searched
                // as "alice"; a null account throws before the query runs.
                string sql = $"{_SelectExtUser} and u.{_colAccount}=:{_colAccount}";
                return session.CreateQuery(sql)
                    .SetParameter(_colAccount, account.ToLower().Trim())
                    .SetResultTransformer(Transformers.AliasToBean(typeof(UserExtModel)))
                    .List<UserExtModel>()
                    .ToList()
                    .FirstOrDefault();
            }
        }

        public UserExtModel GetUserExtById(int identityId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Same extended projection as GetUserById, keyed by the integer IdentityId.
                string sql = $"{_SelectExtUser} and u.{_colUIdentityId}=:{_colUIdentityId}";
                return session.CreateQuery(sql)
                    .SetParameter(_colUIdentityId, identityId)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(UserExtModel)))
                    .List<UserExtModel>()
                    .ToList()
                    .FirstOrDefault();
            }
        }

        public BasicInfo GetBasicInfo(int userIdentityId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Projects four columns into BasicInfo by alias; null when no user has this
                // IdentityId.
                string sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colUIdentityId + "=:" + _colUIdentityId;
                return session.CreateQuery(sql)
                    .SetParameter(_colUIdentityId, userIdentityId)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(BasicInfo)))
                    .List<BasicInfo>().ToList()
                    .FirstOrDefault();
            }
        }

        public List<BasicInfo> GetBasicInfos(List<int> userIdentityIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Batch form of GetBasicInfo; results follow database order, not the order of
                // userIdentityIds, and ids with no row are simply absent.
                string sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colUIdentityId + " in (:" + _colUIdentityId + ")";
                return session.CreateQuery(sql)
                    .SetParameterList(_colUIdentityId, userIdentityIds)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(BasicInfo)))
                    .List<BasicInfo>().ToList();
            }
        }

        /// <summary>
        /// 通过用户Id获取用户的基本信息
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <returns>用户的基本信息</returns>
        public BasicInfo GetBasicInfoById(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Single-user projection keyed by string ID; null when absent.
                string sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colUid + "=:" + _colUid;
                return session.CreateQuery(sql)
                    .SetParameter(_colUid, userId)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(BasicInfo)))
                    .List<BasicInfo>().ToList()
                    .FirstOrDefault();
            }
        }

        public BasicInfo GetBasicInfoByMobile(string mobile)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Used by Create and ChangeInfo to find a mobile number already held by some user;
                // the first match is returned, null when none.
                string sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colMobile + "=:" + _colMobile;
                return session.CreateQuery(sql)
                    .SetParameter(_colMobile, mobile)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(BasicInfo)))
                    .List<BasicInfo>().ToList()
                    .FirstOrDefault();
            }
        }

        public BasicInfo GetBasicInfoByEmail(string email)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Used by Create and ChangeInfo to find an email already held by some user; the
                // first match is returned, null when none.
                string sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colEmail + "=:" + _colEmail;
                return session.CreateQuery(sql)
                    .SetParameter(_colEmail, email)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(BasicInfo)))
                    .List<BasicInfo>().ToList()
                    .FirstOrDefault();
            }
        }

        public string GetAvatarChangeTimeById(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Reads only the avatar change time as a string; null when the user does not
                // exist.
                string sql = "select " + _colAvatarChangeTime + " as " + _colAvatarChangeTime + " from " + TableName + " where " + _colUid + "=:" + _colUid;
                return session.CreateQuery(sql)
                    .SetParameter(_colUid, userId).List<string>()
                    .FirstOrDefault();
            }
        }
        /// <summary>
        /// 通过用户物理主键获取用户的基本信息
        /// </summary>
        /// <param name="userIdentityId">用户编号</param>
        /// <returns>用户的基本信息</returns>
        public UserBasicInfo GetUserBasicInfo(int userIdentityId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // PersonalFolderId is aliased to TopPersonalFolderId so AliasToBean fills the
                // UserBasicInfo property of that name.
                string sql = "select ID as ID,IdentityId as IdentityId,Code as Code,Account as Account,Name as Name,Status as Status,Role as Role,Signed as Signed,PersonalFolderId as TopPersonalFolderId,SecLevel as SecLevel from UserModel where " + _colUIdentityId + "=:" + _colUIdentityId;
                return session.CreateQuery(sql)
                    .SetParameter(_colUIdentityId, userIdentityId)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(UserBasicInfo)))
                    .List<UserBasicInfo>()
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// 通过用户Id获取用户的基本信息
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <returns>用户的基本信息</returns>
        public UserBasicInfo GetUserBasicInfoById(string userId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Same projection as GetUserBasicInfo, keyed by string ID.
                string sql = "select ID as ID,IdentityId as IdentityId,Code as Code,Account as Account,Name as Name,Status as Status,Role as Role,Signed as Signed,PersonalFolderId as TopPersonalFolderId,SecLevel as SecLevel from UserModel where " + _colUid + "=:" + _colUid;
                return session.CreateQuery(sql)
                    .SetParameter(_colUid, userId)
                    .SetResultTransformer(Transformers.AliasToBean(typeof(UserBasicInfo)))
                    .List<UserBasicInfo>()
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// 通过用户序号集合获取用户集合的基本信息
        /// </summary>
        /// <param name="userIdentityIds">用户编号集合</param>
        /// <returns>用户的基本信息集合</returns>
        public List<BasicInfo> GetUserBasicInfo(IEnumerable<int> userIdentityIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string sql = "";
                IQuery query = null;
                // Exactly one id is bound with "=" and SetParameter; any other count, including
                // zero, uses "in" with SetParameterList. The sequence is enumerated for Count and
                // again for binding, so a lazily computed sequence is evaluated more than once.
                if (userIdentityIds.Count() == 1)
                {
                    sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colUIdentityId + " =:" + _colUIdentityId;
                    query = session.CreateQuery(sql).SetParameter(_colUIdentityId, userIdentityIds.First());
                }
                else
                {
                    sql = "select ID as ID,IdentityId as IdentityId,Account as Account,Name as Name from UserModel where " + _colUIdentityId + " in (:" + _colUIdentityId + ")";
                    query = session.CreateQuery(sql).SetParameterList(_colUIdentityId, userIdentityIds);
                }
                return query.SetResultTransformer(Transformers.AliasToBean(typeof(BasicInfo)))
                    .List<BasicInfo>().ToList();
            }
        }

        public List<string> GetUserNameByIds(List<string> userIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Returns names only, in database order, so they cannot be matched back to ids;
                // GetUserNames gives an id-to-name map instead.
                string hql = "select u.Name from UserModel u where u.ID in(:ID)";
                IQuery query = session.CreateQuery(hql).SetParameterList("ID", userIds);
                return query.List<string>().ToList();
            }
        }

        public List<int> GetUserIdentityIdByIds(List<string> userIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // IdentityIds for the given string IDs in database order; unknown IDs contribute
                // nothing.
                string hql = "select IdentityId from UserModel where ID in(:ID)";
                IQuery query = session.CreateQuery(hql).SetParameterList("ID", userIds);
                return query.List<int>().ToList();
            }
        }

        /// <summary>
        /// 获取所有用户/外部用户账号首字母
        /// </summary>
        /// <returns></returns>
        public string[] GetFirstCharOfAccount(bool displayExternalUser)
        {
            // Builds an A-Z index of account initials for users with status 0 or 2 and role 0, or
            // role 0 or 3 when displayExternalUser is set.
            string hql = "select distinct  u.Account as Account from UserModel as u where u.Status in(0,2) and ";
            if (displayExternalUser) hql += " u.Role in(0,3)"; else hql += " u.Role =0";
            using (ISession session = new DataAccessor().OpenSession())
            {
                var us = session.CreateQuery(hql).SetResultTransformer(Transformers.AliasToBean(typeof(UserAccountModel))).List<UserAccountModel>().ToList();
                if (us.Count > 0)
                {
                    // Each distinct account contributes its first character uppercased; only
                    // single ASCII letters pass the regex, then duplicates are removed and the
                    // letters sorted. Example: accounts alice, Bob, 2go, ann give ["A", "B"].
                    var names = us.Select(x => { return x.Account.Substring(0, 1).ToUpper(); }).ToArray();
                    if (names.Any())
                        return names.Where(x => Regex.IsMatch(x, "[a-zA-Z]+$")).Distinct().OrderBy(x => x).ToArray();
                }

                return new string[] { };
            }
        }

        public List<UserBasicInfo> GetUserInfosByEmail(List<string> emails)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string hql = "select u.ID as ID,u.Account as Account,u.IdentityId as IdentityId,u.Code as Code,u.Name as Name,u.Role as Role,u.Status as Status ,u.Email as Email from UserModel u where u.Email in (:Email)";
                // Matches emails exactly through an IN list and projects the listed columns into
                // UserBasicInfo by alias.
                IQuery query = session.CreateQuery(hql).SetParameterList("Email", emails);
                return query.SetResultTransformer(Transformers.AliasToBean(typeof(UserBasicInfo))).List<UserBasicInfo>().ToList();
            }
        }

        public Dictionary<UserStatus, int> GetCountInfoOfUsers()
        {
            Dictionary<UserStatus, int> result = new Dictionary<UserStatus, int>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Counts role-0 users per Status with one grouped query.
                string hql = "select u.Status,count(u) from UserModel u where u." + _colRole + "=0 group by u.Status ";
                var query = session.CreateQuery(hql).List();
                foreach (var item in query)
                {
                    // Each row is [status, count]; both go through ToString and Convert, so the
                    // numeric type HQL returns for the count does not matter. Statuses with no
                    // users have no key in the result.
                    var props = (object[])item;
                    int x = Convert.ToInt32(props[0].ToString());
                    result.Add((UserStatus)x, Convert.ToInt32(props[1].ToString()));
                }
            }
            return result;
        }

        public Dictionary<string, string> GetUserNames(List<string> userIds)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Maps each found ID to its Name; ids with no row are absent from the dictionary.
                string sql = "select distinct u.ID,u.Name from UserModel u where u.ID in(:ID)";
                var query = session.CreateQuery(sql).SetParameterList("ID", userIds).List();
                foreach (var item in query)
                {
                    var props = (object[])item;
                    result.Add(props[0].ToString(), props[1].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// 获取群组中是直接用户的信息
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public List<UserModel> GetUsersInGroup(string groupId)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                string propertyGroupId = P<GroupMemberModel>(p => p.GroupId);
                // Joins users to GroupMemberModel rows on u.ID = g.MemberId for the given group
                // and returns full UserModel entities.
                string hql = string.Format("select u from {0} as u ,{1} as g where u.{2}=g.{3} and g.{4}=:{4} ", TableName, typeof(GroupMemberModel).Name, _colUid, "MemberId", propertyGroupId);

                return session.CreateQuery(hql).SetParameter(propertyGroupId, groupId).List<UserModel>().ToList();
            }
        }

        #endregion 获取用户信息

        #region 获取用户信息列表

        /// <summary>
        /// 查询用户信息
        /// </summary>
        /// <param name="queryInfo"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<UserModel> GetUserInfos(OrgQueryInfo queryInfo, string deptPath, int pageIndex, int pageSize,
            out int totalCount, bool isAllLike = false, List<string> banUsers = null)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Paged user listing. GetQueryScript builds the from/where text and parameters,
                // and extra exclusion and security-level filters are appended. A distinct count
                // fills totalCount, and only when it is positive is the page fetched with
                // WrapOrder's sort. joinQuery is off for user-type queries or an empty OrgId,
                // which keeps the user-only from clause. pageIndex is 1-based.
                bool joinQuery = true;
                if (queryInfo.OrgType == OrganizationType.User || string.IsNullOrEmpty(queryInfo.OrgId))
                    joinQuery = false;
                string hql;
                //generic query
                Dictionary<string, object> parameters;
                hql = GetQueryScript(queryInfo, deptPath, joinQuery, out parameters, isAllLike);
                // Example: pageIndex 3 and pageSize 20 give firstResult 40, i.e. rows 41 to 60.
                int firstResult = (pageIndex - 1) * pageSize;
                bool hideThreeGroup = queryInfo.HideThreeGroup && banUsers != null && banUsers.Any();
                if (hideThreeGroup)
                {
                    // Both exclusion clauses reuse the id parameter name, and banUsers is bound
                    // into that one slot for each flag that is set.
                    hql += string.Format(" and u.{0} not in(:{0}) ", _colUid);
                }
                bool hideSecivceUser = queryInfo.IsHideGroupUser && banUsers != null && banUsers.Any();
                if (hideSecivceUser)
                {
                    // This variant also limits Account to the three listed account names, minus
                    // those in banUsers.
                    hql += string.Format(" and u.{0} not in(:{0}) and u.{1} in ('systemadmin','secretadmin','auditadmin')", _colUid, _colAccount);
                }
                if (!string.IsNullOrEmpty(queryInfo.SecLevelIds))
                {
                    // SecLevelIds goes through ToIntList before being written into the HQL, so
                    // only parsed integers and commas reach the query text.
                    hql += string.Format(" and u.{0} in ({1})", _colUserSeclev, ToIntList(queryInfo.SecLevelIds));
                }
                // count(distinct u) is needed because the joined forms repeat a user once per
                // matching position row.
                IQuery query = session.CreateQuery("select count(distinct u) " + hql);
                foreach (var key in parameters.Keys)
                {
                    query.SetParameter(key, parameters[key]);
                }
                if (hideThreeGroup)
                {
                    query.SetParameterList(_colUid, banUsers);
                }
                if (hideSecivceUser)
                {
                    query.SetParameterList(_colUid, banUsers);
                }
                // The count arrives as long and is narrowed to int.
                totalCount = (int)query.UniqueResult<long>();
                if (totalCount > 0)
                {
                    // A search text containing "%" stops here: totalCount is still returned, but
                    // the page is the empty list below.
                    if (queryInfo.SearchContent?.Contains("%") != true)
                    {
                        // The page query repeats the same text and bindings as the count, adding
                        // distinct selection and the ordering.
                        query = session.CreateQuery("select distinct u " + hql + WrapOrder(queryInfo));
                        foreach (var key in parameters.Keys)
                        {
                            query.SetParameter(key, parameters[key]);
                        }
                        if (hideThreeGroup)
                        {
                            query.SetParameterList(_colUid, banUsers);
                        }

                        if (hideSecivceUser)
                        {
                            query.SetParameterList(_colUid, banUsers);
                        }
                        query.SetFirstResult(firstResult).SetMaxResults(pageSize);
                        return query.List<UserModel>().ToList();
                    }
                }
                return new List<UserModel>();
            }
        }

        private static string ToIntList(string ids)
        {
            // Keeps only comma-separated entries that parse as int, written back from the parsed
            // value. Example: " 1, x,03" becomes "1,3"; input with no valid entry becomes "".
            return string.Join(",", ids.Split(',')
                .Select(s => int.TryParse(s.Trim(), out int value) ? value.ToString() : null)
                .Where(s => s != null));
        }

        /// <summary>
        /// 按名称搜索用户
        /// </summary>
        /// <param name="queryInfo"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<UserModel> SearchByName(OrgQueryInfo queryInfo, int pageIndex, int pageSize, bool isAllLike = false)
        {
            // Name/account search over role-0 users that returns partly filled UserModel objects.
            // Status All limits to 0 and 2, Normal to its own value, and any other status adds no
            // status filter. Errors are logged, and the list gathered so far is returned instead
            // of the exception.
            List<UserModel> datas = new List<UserModel>();
            try
            {
                using (ISession session = new DataAccessor().OpenSession())
                {
                    // Each column is aliased to its own name, and the select order fixes the
                    // indexes read back below (0 ID, 1 Name, 2 Account, 3 IdentityId, 4 Email, 5
                    // MainDid, 6 SecLevel). Name and Account share one search value.
                    var hql = string.Format("select u.{0} as {1}, u.{2} as {3},u.{4} as {5},u.{6} as {7},u.{8} as {9},u.{10} as {11},u.{12} as {13} from {14} as u where (u.{15} like :{16} or u.{17} like :{18})  and u.{19}={20}",
                        _colUid, _colUid, _colName, _colName, _colAccount, _colAccount, _colUIdentityId, _colUIdentityId, _colEmail, _colEmail, _colMainDid, _colMainDid, _colSecLevel, _colSecLevel, TableName, _colName, _colName, _colAccount, _colAccount, _colRole, 0);
                    if (queryInfo.Status == UserStatus.All)
                        hql = hql + " and u." + _colStatus + " in (0,2) ";
                    else if (queryInfo.Status == UserStatus.Normal)
                        hql = $"{hql} and u.{_colStatus} ={((int)queryInfo.Status)} ";
                    if (!string.IsNullOrEmpty(queryInfo.SecLevelIds))
                    {
                        hql = hql + " and u." + _colUserSeclev + " in (" + ToIntList(queryInfo.SecLevelIds) + ") ";
                    }
                    // Prefix match by default ("ann%"); isAllLike turns it into a contains match
                    // ("%ann%"). Percent or underscore characters in the text act as wildcards.
                    string seachtxt = (!isAllLike ? $"{queryInfo.SearchContent}%" : $"%{queryInfo.SearchContent}%");

                    IQuery query = session.CreateQuery(hql)
                     .SetParameter(_colName, seachtxt)
                     .SetParameter(_colAccount, seachtxt);
                    // A pageSize of 0 or less skips paging and returns every match.
                    if (pageSize > 0)
                    {
                        query.SetFirstResult((pageIndex - 1) * pageSize).SetMaxResults(pageSize);
                    }
                    IEnumerator enumerator = query.List().GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        var props = (object[])enumerator.Current;
                        UserModel model = new UserModel();
                        model.ID = props[0].ToString();
                        model.Name = props[1].ToString();
                        model.Account = props[2].ToString();
                        model.IdentityId = Convert.ToInt32(props[3]);
                        // Email and MainDid may be null and become empty strings.
                        model.Email = props[4] != null ? props[4].ToString() : "";
                        model.MainDid = props[5] != null ? props[5].ToString() : "";
                        model.SecLevel = Convert.ToInt32(props[6]);
                        datas.Add(model);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("用户名称搜索出错:", ex?.ToString() ?? "");
            }
            return datas;
        }

        public Dictionary<string, PositionExtModel> GetPositionExt(List<string> positionIds)
        {
            // Looks up extended position data and indexes it by PositionID. Empty input or no
            // results give an empty dictionary, and two entries with the same PositionID make
            // ToDictionary throw.
            if (positionIds.Count > 0)
            {
                List<PositionExtModel> pems = DataProviderManager.Instance.PositionDataProvider.SelectExtModelsById(positionIds);
                if (pems.Count > 0)
                {
                    return pems.ToDictionary(x => x.PositionID, x => x);
                }
            }
            return new Dictionary<string, PositionExtModel>();
        }

        /// <summary>
        /// Chooses the from clause and base join for GetQueryScript and adds its own parameters to
        /// the shared dictionary. Every branch ends in a where clause, "1=1" at minimum, so the
        /// "and ..." fragments appended later always form valid HQL.
        /// </summary>
        private string GetTableScript(OrgQueryInfo queryInfo, string positionPath, bool joinQuery, Dictionary<string, object> parameters)
        {
            if (parameters == null)
            {
                parameters = new Dictionary<string, object>();
            }
            string hql = "";
            if (joinQuery)
            {
                // Join form: user to user-position to position. It is narrowed by position path
                // prefix when IsChild and a path are given, otherwise by department or position
                // id.
                hql = " from  UserModel as u,UserPositionModel as up, PositionModel as p where u.ID=up.UserId and up.PositionId=p.ID  ";
                if (queryInfo.IsChild && !string.IsNullOrEmpty(positionPath))
                {
                    // On databases other than SQL Server, each backslash in the path is prefixed
                    // with "/", the escape character declared in the LIKE, so it matches
                    // literally. Example: \a\b becomes /\a/\b and the bound value /\a/\b%.
                    if ((BaseDbType)PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)BaseDbType.MySql) != BaseDbType.SqlServer)
                    {
                        positionPath = positionPath.Replace(@"\", @"/\");//需要支持其它分层代码
                    }
                    hql += " and p.PositionPath like :PositionPath  escape '/' ";
                    parameters.Add("PositionPath", $"{positionPath}%");
                }
                else if (!string.IsNullOrEmpty(queryInfo.OrgId))
                {
                    //部门
                    if (queryInfo.OrgType == OrganizationType.Department)
                    {
                        // The department filter replaces the from clause to add DepartmentModel
                        // and keeps positions whose DeptId is that department.
                        hql = " from  UserModel as u,UserPositionModel as up, PositionModel as p,DepartmentModel as d where u.ID=up.UserId and up.PositionId=p.ID  ";
                        hql += " and p.DeptId=d.ID  and d.ID=:MainDid ";
                        parameters.Add("MainDid", queryInfo.OrgId);
                    }
                    else//职务
                    {
                        // The position filter keeps users holding the given position, as main or
                        // secondary.
                        hql += " and p.ID=:MainPid ";
                        parameters.Add("MainPid", queryInfo.OrgId);
                    }
                }
            }
            else//仅针对人员
            {
                //不等于禁止登录
                if (queryInfo.Status != UserStatus.Disabled && !string.IsNullOrEmpty(queryInfo.OrgId) && queryInfo.OrgType == OrganizationType.User)
                {
                    // User-type queries that are not for disabled users and carry an OrgId join
                    // user-position rows whose PositionId equals OrgId.
                    hql = " from  UserModel as u,UserPositionModel as up where  u.ID=up.UserId and up.PositionId=:OrgId  ";
                    parameters.Add("OrgId", queryInfo.OrgId);
                }
                else
                {
                    // "1=1" gives the appended "and" conditions a where clause to attach to.
                    hql = " from  UserModel as u where 1=1 ";
                }
            }
            return hql;
        }

        /// <summary>
        /// 联合查询
        /// </summary>
        /// <param name="queryInfo"></param>
        /// <param name="joinQuery">是否联合</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private string GetQueryScript(OrgQueryInfo queryInfo, string positionPath, bool joinQuery,
            out Dictionary<string, object> parameters, bool isAllLike = false)
        {
            // Appends status, personal-folder, text, role and change-time filters to
            // GetTableScript's base and returns the whole from/where text; parameters collects
            // every named value it references. SearchContent, when set, matches Name or Account
            // and overrides the separate Name and Account filters. IsStartWith and IsLike produce
            // the same LIKE clause, since the pattern's shape comes from isAllLike alone; without
            // either flag the match is exact.
            parameters = new Dictionary<string, object>();
            StringBuilder hqlbuilder = new StringBuilder();
            string hql = GetTableScript(queryInfo, positionPath, joinQuery, parameters);
            // Disabled and Normal are bound as their int value, All writes 0 and 2 into the text,
            // and any other status adds no filter.
            if (queryInfo.Status == UserStatus.Disabled)
            {
                hqlbuilder.AppendFormat("and u.{0}=:{0} ", _colStatus);
                parameters.Add(_colStatus, (int)queryInfo.Status);
            }
            else if (queryInfo.Status == UserStatus.All)
            {
                hqlbuilder.AppendFormat("and u.{0} in(0,2) ", _colStatus);
            }
            else if (queryInfo.Status == UserStatus.Normal)
            {
                hqlbuilder.AppendFormat("and u.{0}=:{0} ", _colStatus);
                parameters.Add(_colStatus, (int)queryInfo.Status);
            }
            if (queryInfo.IsPersonalFolder)
            {
                // Keeps only users whose PersonalFolderId is above 0.
                hqlbuilder.AppendFormat("and u.{0}>0 ", _colPersonalFolderId);
            }
            if (!string.IsNullOrWhiteSpace(queryInfo.SearchContent))
            {
                // Example: "ann" becomes "ann%" by default or "%ann%" with isAllLike; the
                // exact-match branch binds the raw text instead.
                string val = (!isAllLike ? $"{queryInfo.SearchContent}%" : $"%{queryInfo.SearchContent}%");
                if (queryInfo.IsStartWith)
                {
                    hqlbuilder.AppendFormat("and (u.{0} like :{0} or u.{1} like :{1} ) ", _colName, _colAccount);
                    parameters.Add(_colName, val);
                    parameters.Add(_colAccount, val);
                }
                else if (queryInfo.IsLike)
                {
                    hqlbuilder.AppendFormat("and (u.{0} like :{0} or u.{1} like :{1} ) ", _colName, _colAccount);
                    parameters.Add(_colName, val);
                    parameters.Add(_colAccount, val);
                }
                else
                {
                    // Exact match on either Name or Account using the unmodified search text.
                    hqlbuilder.AppendFormat("and (u.{0} =:{0} or u.{1} =:{1} ) ", _colName, _colAccount);
                    parameters.Add(_colName, queryInfo.SearchContent);
                    parameters.Add(_colAccount, queryInfo.SearchContent);
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(queryInfo.Name))
                {
                    string name = (!isAllLike ? $"{queryInfo.Name}%" : $"%{queryInfo.Name}%");

                    if (queryInfo.IsStartWith)
                    {
                        hqlbuilder.AppendFormat("and u.{0} like :{0} ", _colName);
                        parameters.Add(_colName, name);
                    }
                    else if (queryInfo.IsLike)
                    {
                        hqlbuilder.AppendFormat("and u.{0} like :{0} ", _colName);
                        parameters.Add(_colName, name);
                    }
                    else
                    {
                        hqlbuilder.AppendFormat("and u.{0} = :{0} ", _colName);
                        parameters.Add(_colName, queryInfo.Name);
                    }
                }
                if (!string.IsNullOrWhiteSpace(queryInfo.Account))
                {
                    string account = (!isAllLike ? $"{queryInfo.Account}%" : $"%{queryInfo.Account}%");
                    if (queryInfo.IsStartWith)
                    {
                        hqlbuilder.AppendFormat("and u.{0} like :{0} ", _colAccount);
                        parameters.Add(_colAccount, account);
                    }
                    else if (queryInfo.IsLike)
                    {
                        hqlbuilder.AppendFormat("and u.{0} like :{0} ", _colAccount);
                        parameters.Add(_colAccount, account);
                    }
                    else
                    {
                        hqlbuilder.AppendFormat("and u.{0} = :{0} ", _colAccount);
                        parameters.Add(_colAccount, queryInfo.Account);
                    }
                }
            }

            // HideAdmin with external users hidden keeps only Normal role. HideAdmin alone drops
            // Aadmin and Sadmin; hiding external users (DisplayExternalUser false) alone drops them.
            if (queryInfo.HideAdmin && !queryInfo.DisplayExternalUser)
            {
                hqlbuilder.AppendFormat("and u.{0}={1} ", _colRole, (int)UserRole.Normal);
            }
            else if (queryInfo.HideAdmin)
            {
                hqlbuilder.AppendFormat("and u.{0}!={1} and u.{0}!={2} ", _colRole, (int)UserRole.Aadmin, (int)UserRole.Sadmin);
            }
            else if (!queryInfo.DisplayExternalUser)
            {
                hqlbuilder.AppendFormat("and u.{0}!={1} ", _colRole, (int)UserRole.ExternalUser);
            }
            if (queryInfo.StartTime.HasValue)
            {
                // Start and end times are written into the HQL as quoted text in the DateTime's
                // default string form, not bound as parameters, so the database has to parse that
                // form.
                hqlbuilder.AppendFormat("and u.{0} >= '{1}' ", _colChangeTime, queryInfo.StartTime);
            }
            if (queryInfo.EndTime.HasValue)
            {
                hqlbuilder.AppendFormat("and u.{0} <= '{1}' ", _colChangeTime, queryInfo.EndTime);
            }
            return hql + hqlbuilder;
        }

        /// <summary>
        /// Builds the ORDER BY for GetUserInfos. Sort and Name, both ascending, always lead, so the
        /// requested column only orders users that tie on both. Example: OrderBy Email with
        /// Descending gives " order by u.{sort} asc,u.{name} asc ,  u.{email} desc". OrderBy values
        /// not listed fall back to Name.
        /// </summary>
        public string WrapOrder(OrgQueryInfo queryInfo)
        {
            string alias = "u";
            string orderColumn = "";
            switch (queryInfo.OrderBy)
            {
                case OrganizationOrder.Account://账号
                    orderColumn = _colAccount;
                    break;

                case OrganizationOrder.Code://编号
                    orderColumn = _colCode;
                    break;

                case OrganizationOrder.Status://状态
                    orderColumn = _colStatus;
                    break;

                case OrganizationOrder.Email://邮箱
                    orderColumn = _colEmail;
                    break;

                case OrganizationOrder.Gender://性别
                    orderColumn = _colGender;
                    break;

                case OrganizationOrder.Mobile://手机号码
                    orderColumn = _colMobile;
                    break;

                case OrganizationOrder.OnlineLimitSize://文件柜大小
                    orderColumn = _colMaxFolderSize;
                    break;

                case OrganizationOrder.Telephone://办公电话
                    orderColumn = _colTelephone;
                    break;

                case OrganizationOrder.ValidityDate://有效期
                    orderColumn = _colExpirationTime;
                    break;

                case OrganizationOrder.Fax://传真
                    orderColumn = _colFax;
                    break;

                case OrganizationOrder.ModifyDateTime://修改时间
                    orderColumn = _colChangeTime;
                    break;

                default:
                    orderColumn = _colName;    //姓名
                    break;
            }

            return " order by " + alias + "." + _colSort + " asc," + alias + "." + _colName + " asc ,  " + alias + "." + orderColumn + " " + (queryInfo.Descending ? "desc" : "asc");
           
        }

        /// <summary>
        /// Builds the SET list for ChangeInfo as "{col}=:{col}," pairs with matching parameter
        /// entries; the result ends in a comma. Name, ExpirationDate, Gender, MainDid and
        /// MainPositionId are written only when supplied (non-empty, HasValue, or not Unknown).
        /// </summary>
        private string GetUpdateScript(UserChangeInfo changeInfo, out Dictionary<string, object> parameters)
        {
            parameters = new Dictionary<string, object>();
            StringBuilder hql = new StringBuilder();
            if (!string.IsNullOrEmpty(changeInfo.Name))
            {
                hql.AppendFormat("{0}=:{0},", _colName);
                parameters.Add(_colName, changeInfo.Name);
            }
            // From here, Code, Mobile, Remark, Telephone, ThirdPartId, Email and Fax are written
            // unconditionally, so a null in changeInfo overwrites the stored value with null.
            hql.AppendFormat("{0}=:{0},", _colCode);
            parameters.Add(_colCode, changeInfo.Code);
            //人员编码

            hql.AppendFormat("{0}=:{0},", _colMobile);
            parameters.Add(_colMobile, changeInfo.Mobile);
            //电话号码

            hql.AppendFormat("{0}=:{0},", _colRemark);
            parameters.Add(_colRemark, changeInfo.Remark);
            //员工工号
            hql.AppendFormat("{0}=:{0},", _colTelephone);
            parameters.Add(_colTelephone, changeInfo.Telephone);
            //办公电话
            hql.AppendFormat("{0}=:{0},", _colThirdPartId);
            parameters.Add(_colThirdPartId, changeInfo.ThirdPartId);
            //第三方Id
            hql.AppendFormat("{0}=:{0},", _colEmail);
            parameters.Add(_colEmail, changeInfo.Email);
            //邮箱
            hql.AppendFormat("{0}=:{0},", _colFax);
            parameters.Add(_colFax, changeInfo.Fax);
            //传真

            //有效期
            if (changeInfo.ExpirationDate.HasValue)
            {
                hql.AppendFormat("{0}=:{0},", _colExpirationTime);
                parameters.Add(_colExpirationTime, changeInfo.ExpirationDate);
            }

            if (changeInfo.Gender != Gender.Unknown)
            {
                hql.AppendFormat("{0}=:{0},", _colGender);
                parameters.Add(_colGender, changeInfo.Gender);
            }

            if (!string.IsNullOrEmpty(changeInfo.MainDid))
            {
                hql.AppendFormat("{0}=:{0},", _colMainDid);
                parameters.Add(_colMainDid, changeInfo.MainDid);
            }
            if (!string.IsNullOrEmpty(changeInfo.MainPositionId))
            {
                hql.AppendFormat("{0}=:{0},", _colMainPositionId);
                parameters.Add(_colMainPositionId, changeInfo.MainPositionId);
            }
            // EnablePersonFolder, MaxFolderSzie, Birthday, SecLevel and Sort are likewise written
            // every time, so callers must send the current values for fields they do not mean to
            // change.
            hql.AppendFormat("{0}=:{0},", _colEnablePersonFolder);
            parameters.Add(_colEnablePersonFolder, changeInfo.EnablePersonFolder);

            hql.AppendFormat("{0}=:{0},", _colMaxFolderSize);
            parameters.Add(_colMaxFolderSize, changeInfo.MaxFolderSzie);

            // ChangeTime is stamped with the local clock on every profile change.
            hql.AppendFormat("{0}=:{0},", _colChangeTime);
            parameters.Add(_colChangeTime, DateTime.Now);

            hql.AppendFormat("{0}=:{0},", _colBirthday);
            parameters.Add(_colBirthday, changeInfo.Birthday);

            hql.AppendFormat("{0}=:{0},", _colSecLevel);
            parameters.Add(_colSecLevel, changeInfo.SecLevel);

            hql.AppendFormat("{0}=:{0},", _colSort);
            parameters.Add(_colSort, changeInfo.Sort);
            return hql.ToString();
        }

        /// <summary>
        /// 判断邮箱是否已注册
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public bool IsUserByEmail(string email)
        {
            // Counts users with exactly this email and reports whether any exist.
            using (ISession session = new DataAccessor().OpenSession())
            {
                var model = session.QueryOver<UserModel>();
                if (model != null)
                {
                    return model.Where(x => x.Email == email).RowCount() > 0;
                }
            }
            return false;
        }

        public bool IsExists(NHibernateQueryParameter queryParameter)
        {
            // Asks the base class for the IdentityId of a row matching queryParameter. The result
            // is true only when that value is present and parses to an int greater than 0; a
            // non-numeric value parses to 0 and gives false.
            object identityId = SelectExecuteScalar(p => p.IdentityId, queryParameter);
            if (identityId == null)
            {
                return false;
            }
            int id = 0;
            int.TryParse(identityId.ToString(), out id);
            if (id > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns a database exception from an insert or update into a domain duplicate exception.
        /// On databases other than MySQL it looks up the account and then the code, throwing
        /// AccountReapeatException or CodeRepeatException directly when a row exists, and otherwise
        /// returns the original. On MySQL it inspects the inner exception's message. Null input
        /// returns null.
        /// </summary>
        public Exception MapOrgException(Exception nex, UserModel userModel)
        {
            Exception exception = nex;
            if (nex == null)
            {
                return nex;
            }
            // The text inspected is the inner exception's message, where the driver's own error
            // wording appears.
            string str = nex.InnerException.Message;
            if ((BaseDbType)PageHelper.GetConfigurationSettingsValue("DatabaseType", (int)BaseDbType.MySql) != BaseDbType.MySql)
            {
                if (!string.IsNullOrWhiteSpace(userModel.Account))
                {
                    if (Select(x => x.Account == userModel.Account).Count > 0)
                    {
                        throw new AccountReapeatException();
                    }
                }
                if (!string.IsNullOrWhiteSpace(userModel.Code))
                {
                    if (Select(x => x.Code == userModel.Code).Count > 0)
                    {
                        throw new CodeRepeatException();
                    }
                }
            }
            else if (!string.IsNullOrEmpty(str) && str.IndexOf("Duplicate entry", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                // A "Duplicate entry" message mentioning user_account or user_code picks the
                // matching exception; the code check runs last, so it wins when both appear.
                if (str.IndexOf("user_account", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    exception = new AccountReapeatException();
                }
                if (str.IndexOf("user_code", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    exception = new CodeRepeatException();
                }
            }
            return exception;
        }

        public List<UserModel> SelectPasswordExpiredUser(DateTime validTime, DateTime nodifyTime)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Returns Normal users with Signed set and a non-empty email whose
                // PasswordChangeTime lies between validTime and nodifyTime, both ends inclusive.
                string hql = string.Format(" FROM  {0} WHERE {1}=:{1} AND {2}<>'' AND {3}=:{3} AND {4}>=:{4} AND {4}<=:NodifyTime", TableName, _colStatus, _colEmail, _colSigned, _colPasswordChangeTime);
                return session.CreateQuery(hql)
                    .SetParameter(_colStatus, UserStatus.Normal)
                    .SetParameter(_colSigned, true)
                    .SetParameter(_colPasswordChangeTime, validTime)
                    .SetParameter("NodifyTime", nodifyTime)
                    .List<UserModel>().ToList();
            }
        }

        public List<EmailNotifyModel> SelectEmailNotifyByTime(int type, DateTime time)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Notifications of the given type sent at or after time.
                return session.Query<EmailNotifyModel>().Where(u => u.Type == type && u.SendDate >= time).ToList();
            }
        }

        public void CreateEmailNotify(EmailNotifyModel model)
        {
            // Saves and flushes at once without an explicit transaction.
            using (ISession session = new DataAccessor().OpenSession())
            {
                session.Save(model);
                session.Flush();
            }
        }

        public int SelectEmailNotifyByInvalid(int type, DateTime time)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Counts notifications of the type sent strictly before time, the same set
                // DeleteEmailNotifyByInvalid removes.
                return session.Query<EmailNotifyModel>().Where(u => u.Type == type && u.SendDate < time).Count();
            }
        }

        public void DeleteEmailNotifyByInvalid(int type, DateTime time)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Uses NHibernate's LINQ Delete extension, which issues a bulk delete instead of
                // loading entities; the cutoff is exclusive, matching SelectEmailNotifyByInvalid.
                session.Query<EmailNotifyModel>().Where(u => u.Type == type && u.SendDate < time).Delete();
            }
        }

        public List<UserExtModel> GetUsersByAccounts(List<string> accounts)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Each account is lowercased and trimmed before the IN query, as in
                // GetUserByAccount. Results come from the extended join, so users without a
                // matching main position or department are left out.
                string sql = $"{_SelectExtUser} and u.Account in(:Account)";
                return session.CreateQuery(sql)
                    .SetParameterList("Account", accounts.Select(x => x.ToLower().Trim()))
                    .SetResultTransformer(Transformers.AliasToBean(typeof(UserExtModel)))
                    .List<UserExtModel>()
                    .ToList();
            }
        }

        public List<UserModel> GetUserByUserIds(List<string> userIds)
        {
            using (ISession session = new DataAccessor().OpenSession())
            {
                // Full entities for the given string IDs, in database order.
                string hql = "from UserModel u where u.ID in(:ID)";
                IQuery query = session.CreateQuery(hql).SetParameterList("ID", userIds);
                return query.List<UserModel>().ToList();
            }
        }

        public void RepairErrorUser()
        {
            // Realigns MainDid with the department of each user's main position. It first gathers
            // all Normal users through GetUserInfos in pages of 1000 until a page comes back
            // empty, then checks each one. Updates start only after collection, so they cannot
            // shift the paging.
            List<UserModel> allUsers = new List<UserModel>();
            bool isHas = true;
            int page = 1;
            while (isHas)
            {
                OrgQueryInfo queryInfo = new OrgQueryInfo();
                queryInfo.IsChild = true;
                queryInfo.Status = UserStatus.Normal;
                // Empty path and default query flags; totalCount is ignored and the loop stops
                // only on an empty page.
                List<UserModel> users = GetUserInfos(queryInfo, "", page, 1000, out int totalCount, false);
                if (users?.Count > 0)
                {
                    allUsers.AddRange(users);
                    page++;
                }
                else
                {
                    isHas = false;
                }
            }
            LogManager.Info("修改用户总数：" + allUsers.Count);

            foreach (UserModel userModel in allUsers)
            {
                // Users whose main position no longer exists are skipped.
                PositionModel item = DataProviderManager.Instance.PositionDataProvider.Select(userModel.MainPid);
                if (item == null)
                {
                    continue;
                }
                // Only a mismatch triggers a write; users already consistent cost one position
                // lookup and nothing else.
                if (item.DeptId != userModel.MainDid)
                {
                    userModel.MainDid = item.DeptId;
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    StringBuilder humc = new StringBuilder();
                    humc.AppendFormat("{0}=:{0},", _colMainDid);
                    parameters.Add(_colMainDid, userModel.MainDid);
                    {
                        string humctr = humc.ToString();

                        // Passes a one-column SET list with null groups and positions, so each
                        // repair is its own transaction touching only MainDid. Example:
                        // "{mainDid}=:{mainDid}," is trimmed to "{mainDid}=:{mainDid}".
                        UpdateUserInfo(humctr.Substring(0, humctr.Length - 1), userModel.ID, parameters, null, null);
                    }
                }
            }
        }
    }
    #endregion 获取用户信息列表
}
