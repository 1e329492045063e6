/*
 * Static wrappers over the user and group providers and the instance config rows. Reads map
 * UserModel rows to UserInfo. Writes catch provider errors, log them through LogUtil under
 * LogType.Staff with the shared _index, and return false or an empty list; SDKUserLogoff is the
 * exception and has no catch. Settings are looked up by name on every call, with nothing cached.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data._jc.MySqlDataProviders.Organization;
using MelvoZa.Dto.Org;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using LogType = MelvoZa.SyncApi.LogType;

namespace MelvoZa.SyncServer
{
    /// <summary>
    /// The document server's users as the sync reads and changes them, over the organisation
    /// providers. The password strategy and the default personal folder size are the instance
    /// settings of InstanceConfigInfo (dms_instanceCfg).
    /// </summary>
    public class PriroroUserinfoService
    {
        /// <summary>
        /// Both providers are taken from DataProviderManager.Instance once, when the class is first
        /// used, and are shared by every call.
        /// </summary>
        private static readonly UserDataProvider userDataProvider = DataProviderManager.Instance.UserDataProvider;
        private static readonly GroupDataProvider groupDataProvider = DataProviderManager.Instance.GroupDataProvider;
        /// <summary>
        /// Static and shared by all callers, and every log entry written here carries its current
        /// value.
        /// </summary>
        public static int _index { get; set; }

        public static int GetUsersCount()
        {
            return userDataProvider.GetUsersCount();
        }

        /// <summary>
        /// The stored PasswordStrategy setting (JSON); without a default password in it, the
        /// defaultUserPassword setting.
        /// </summary>
        public static PasswordStrategy GetPasswordStrategy()
        {
            // A missing or blank setting gives a PasswordStrategy with its default values instead
            // of being deserialized.
            string json = GetInstanceCfg(InstanceConfigInfo.PASSWORDSTRATEGY);
            PasswordStrategy strategy = string.IsNullOrWhiteSpace(json) ? new PasswordStrategy() : JsonConvert.DeserializeObject<PasswordStrategy>(json);
            // Falls back on a null or empty password only, and the fallback itself is null when
            // that setting's row is absent.
            if (string.IsNullOrEmpty(strategy.DefaultPassword))
            {
                strategy.DefaultPassword = GetInstanceCfg(InstanceConfigInfo.CFG_DEFAULT_USER_PASSWORD);
            }
            return strategy;
        }

        public static long GetTopPersonalMaxFolderSize()
        {
            // TryParse leaves size at 0 on failure, so "1024" gives 1024 while "abc" or a missing
            // row gives 0.
            long.TryParse(GetInstanceCfg(InstanceConfigInfo.CFG_DEFAULT_TOP_PERSONAL_MAX_FOLDERSIZE), out long size);
            return size;
        }

        public static List<UserInfo> GetUserInfos()
        {
            return userDataProvider.SelectAll().Select(MapUserInfo).ToList();
        }

        public static UserInfo GetUserInfoByAccount(string account)
        {
            // The extended model is kept because MapUserInfo does not copy the two name fields. If
            // the provider returns null, the result is null and those fields are skipped.
            UserExtModel model = userDataProvider.GetUserByAccount(account);
            UserInfo userInfo = MapUserInfo(model);
            if (userInfo != null)
            {
                userInfo.MainPositionName = model.MainPositionName;
                userInfo.MainDepartmentName = model.MainDepartmentName;
            }
            return userInfo;
        }

        public static bool CreateUser(string operationUserId, UserCreateInfo createInfo)
        {
            try
            {
                userDataProvider.Create(operationUserId, createInfo);
            }
            catch (Exception ex)
            {
                // The log entry names the account of the user that failed.
                LogUtil.LogWriter("创建用户出错", LogType.Staff, _index, "用户:" + createInfo.Account + "|出错内容:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the users in one batch; answers the ones created (none when the batch fails).
        /// </summary>
        public static List<UserCreateInfo> CreateUsers(string operationUserId, List<UserCreateInfo> createInfos)
        {
            try
            {
                userDataProvider.Creates(operationUserId, createInfos);
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("批量创建用户出错", LogType.Staff, _index, "出错内容:" + ex.Message);
                return new List<UserCreateInfo>();
            }
            // ToList returns a new list, so the caller's list and the result are separate lists
            // that hold the same items.
            return createInfos.ToList();
        }

        public static bool EditUser(string operationUserId, UserChangeInfo changeInfo)
        {
            try
            {
                userDataProvider.ChangeInfo(operationUserId, changeInfo);
            }
            catch (Exception ex)
            {
                // Logged by Name, unlike CreateUser, which logs the Account.
                LogUtil.LogWriter("修改用户出错", LogType.Staff, _index, "用户:" + changeInfo.Name + "|出错内容:" + ex.Message);
                return false;
            }
            return true;
        }

        public static bool ActivateUser(string operationUserId, ActivateUserPositionInfo activateInfo)
        {
            try
            {
                // If UserIds is null, ToList throws ArgumentNullException inside the try, and the
                // call logs it and returns false.
                userDataProvider.ActiveUser(activateInfo.UserIds.ToList(), activateInfo.ActivatePositions);
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("激活用户出错", LogType.Staff, _index, "出错内容:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the user's status to Logoff; true when the user was changed.
        /// </summary>
        public static bool SDKUserLogoff(string operationUserId, string userId)
        {
            // Not wrapped in a try, so provider errors reach the caller. The result is true when
            // what SetUsersStatus returns for the one-id list has at least one entry.
            return userDataProvider.SetUsersStatus(new List<string>() { userId }, UserStatus.Logoff).Count > 0;
        }

        public static List<GroupInfo> GetGroupListOfUserByUserId(string userId)
        {
            // Copies only each group's ID, IdentityId and Name.
            return groupDataProvider.GetUserGroups(userId).Select(g => new GroupInfo() { ID = g.ID, IdentityId = g.IdentityId, Name = g.Name }).ToList();
        }

        private static string GetInstanceCfg(string cfgName)
        {
            // Loads every config row and takes the first whose name equals cfgName exactly, using
            // case-sensitive string equality; no match gives null.
            return DataProviderManager.Instance.DmsInstanceCfgDataProvider.Select().FirstOrDefault(x => x.CfgName == cfgName)?.CfgValue;
        }

        /// <summary>
        /// Null in gives null out. MainPid and MainDid become the main position and department ids,
        /// Role is cast to UserRole by its numeric value, and the main position and department
        /// names are left unset.
        /// </summary>
        private static UserInfo MapUserInfo(UserModel model)
        {
            if (null == model)
            {
                return null;
            }

            return new UserInfo()
            {
                ID = model.ID,
                IdentityId = model.IdentityId,
                Account = model.Account,
                Name = model.Name,
                Code = model.Code,
                Email = model.Email,
                Mobile = model.Mobile,
                Telephone = model.Telephone,
                Fax = model.Fax,
                Gender = model.Gender,
                Status = model.Status,
                Role = (UserRole)model.Role,
                SecLevel = model.SecLevel,
                Lang = model.Lang,
                MainPositionId = model.MainPid,
                MainDepartmentId = model.MainDid,
                EnablePersonFolder = model.EnablePersonFolder,
                MaxFolderSzie = model.MaxFolderSzie,
                ThirdPartId = model.ThirdPartId,
                Birthday = model.Birthday,
                CreatorId = model.Creator,
                CreateTime = model.CreateTime,
                Remark = model.Remark,
                Sort = model.Sort
            };
        }
    }
}
