/*
 * Manages user groups and their members for the sync server. Create, edit, delete, lookup by code
 * and membership changes go straight to the shared data providers from
 * DataProviderManager.Instance. They map between the SyncApi group models and GroupModel or
 * GroupMemberModel. Lookup by id instead asks the remote service at edocurl over HTTP and unwraps
 * a ReturnValueResult. The token and operator parameters mostly pass through without being used by
 * the local operations.
 */
using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data._jc.MySqlDataProviders.Organization;
using MelvoZa.Package.Log;
using MelvoZa.SyncApi;
using MelvoZa.SyncApi.Model;
using MelvoZa.SyncComm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.SyncServer
{
    public class PriroroGroupService
    {
        /// <summary>
        /// Captured once when the class is first used, so later changes to the underlying URL are
        /// not seen. It is concatenated directly with "api/…", so it must already end with a slash.
        /// </summary>
        private static string edocurl = ConfigManager.PriroroUrl;
        /// <summary>
        /// A single provider instance, shared by every method in this class.
        /// </summary>
        private static readonly GroupDataProvider groupDataProvider = DataProviderManager.Instance.GroupDataProvider;
        public static int _index { get; set; }
        /// <summary>
        /// 创建组
        /// </summary>
        /// <param name="createGroupInfo"></param>
        public static void CreateGroup(CreateGroupInfo createGroupInfo)
        {
           // The incoming Code fills both Code and ThirdPartId. GroupType is fixed at 0, and the
           // creation time is the server's local clock.
           GroupModel group=new GroupModel()
            {
                Code=createGroupInfo.Code,
                CreateTime=DateTime.Now,
                Creator=createGroupInfo.OperationUserId,
                GroupType=0,
                Name=createGroupInfo.Name,
                ThirdPartId=createGroupInfo.Code
        };

            groupDataProvider.Create(group);
        }

        public static void EditGroup(MelvoZa.SyncApi.Model.GroupInfo GroupInfo)
        {
            // The update model carries the caller's ID, so the row is matched by ID. CreateTime is
            // set to the current time here rather than taken from GroupInfo.
            GroupModel group = new GroupModel()
            {
                Code = GroupInfo.Code,
                CreateTime = DateTime.Now,
                Creator = GroupInfo.CreatorId,
                GroupType = 0,
                Name = GroupInfo.Name,
                ThirdPartId = GroupInfo.ThirdPartId,
                ID = GroupInfo.ID,
                IdentityId=GroupInfo.IdentityId,
                Remark=GroupInfo.Remark,
                Sort=GroupInfo.Sort
            };
            groupDataProvider.Update(group);
        }
        /// <summary>
        /// API,删除组
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool DeleteGroupById(string token,string OperationUserId,string id)
        {
            // The returned value is fixed at true and does not depend on what Delete does. token
            // and OperationUserId are not used.
            bool result = true;
            groupDataProvider.Delete(id);
            return result;
        }
        /// <summary>
        /// API,通过组id获取组信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static MelvoZa.SyncApi.Model.GroupInfo GetGroupInfoById(string token, string id)
        {
            string url = edocurl + "api/services/OrgUserGroup/GetGroupInfoById";

            IDictionary<string, string> param = new Dictionary<string, string>();
            param.Add("token", token);
            param.Add("groupId", id);
            try
            {
                string str = HttpRequestHelper.sendPost(url, param, "get");

                ReturnValueResult<MelvoZa.SyncApi.Model.GroupInfo> result = JsonConvert.DeserializeObject<ReturnValueResult<MelvoZa.SyncApi.Model.GroupInfo>>(str);
                // A positive Result code means the service reported an error: it is logged with
                // the service's message and null is returned. Zero or negative codes return Data.
                if (result.Result > 0)
                {
                    LogUtil.LogWriter("根据id:" + id + "获取用户组出错", LogType.Error, 4, "出错内容:" + result.Message);

                    return null;
                }
                else
                {
                    return result.Data;
                }

            }
            catch (Exception ex)
            {
                // Any exception returns null without logging. This includes transport errors, bad
                // JSON, or a null deserialised result.
                return null;
            }
        }
        /// <summary>
        /// API,通过组code获取组信息
        /// </summary>
        /// <param name="token"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static MelvoZa.SyncApi.Model.GroupInfo GetGroupInfoByCode(string token, string code)
        {
            //有可能一次查询出来的组，代码相同
            MelvoZa.SyncApi.Model.GroupInfo groupinfo = new MelvoZa.SyncApi.Model.GroupInfo();

            // Reads the local store rather than the remote service and keeps the first group the
            // provider returns for this code.
            var model=groupDataProvider.Select(x=>x.Code==code).FirstOrDefault();
            if (null!=model)
            {
                // CreateTime becomes a string in the current culture's default DateTime format.
                return new MelvoZa.SyncApi.Model.GroupInfo()
                {
                    Code =model.Code,
                    CreateTime =model.CreateTime.ToString(),
                    CreatorId=model.Creator,
                    GroupType=model.GroupType,
                    ID=model.ID,
                    IdentityId=model.IdentityId,
                    Name=model.Name,
                    ThirdPartId=model.ThirdPartId,
                    Remark=model.Remark,
                    Sort=model.Sort
                };
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// API,往用户组添加人员
        /// </summary>
        /// <param name="token"></param>
        /// <param name="OperationUserId"></param>
        /// <param name="groupInfo"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool AddUsersIntoGroup(string token, string OperationUserId, MelvoZa.SyncApi.Model.GroupInfo groupInfo, string userId)
        {
            bool result = true;

            // Adds one member row typed as a user. groupInfo must be non-null and have its ID set.
            DataProviderManager.Instance.GroupMemberDataProvider.Create(new GroupMemberModel() { GroupId = groupInfo.ID, MemberId = userId, MemberType = (Int32)Dto.Org.MemberType.User });

            return result;
        }
        /// <summary>
        /// API,将人员从组中移除
        /// </summary>
        /// <param name="token"></param>
        /// <param name="OperationUserId"></param>
        /// <param name="groupInfo"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool RemoveUsersIntoGroup(string token, string OperationUserId, MelvoZa.SyncApi.Model.GroupInfo groupInfo, string userId)
        {
            bool result = true;

            // Deletes the membership of this single user in the given group. The true result does
            // not reflect how many rows were removed.
            DataProviderManager.Instance.GroupMemberDataProvider.Delete(new List<string>() { userId },groupInfo.ID);

            return result;
        }
    }
}
