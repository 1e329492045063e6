/*
 * Static wrappers over PositionDataProvider that map each row to PositionInfo, and create, edit
 * and delete positions. Write errors are caught, logged through LogUtil under LogType.Position
 * with the shared _index, and turned into null or false, so callers test the result instead of
 * catching. A lookup yields null whenever the provider hands MapPositionInfo a null row.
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
    /// The document server's positions as the sync reads and changes them, over the
    /// organisation providers, in the manner of PriroroDepartmentinfoService.
    /// </summary>
    public class PriroroPositioninfoService
    {
        /// <summary>
        /// Both providers are taken from DataProviderManager.Instance once, when the class is first
        /// used, and are shared by every call.
        /// </summary>
        private static readonly PositionDataProvider positionFactory = DataProviderManager.Instance.PositionDataProvider;
        private static readonly UserPositionDataProvider userPositionDataProvider = DataProviderManager.Instance.UserPositionDataProvider;
        /// <summary>
        /// Static and shared by all callers, and every log entry written here carries its current
        /// value.
        /// </summary>
        public static int _index { get; set; }

        public static List<PositionInfo> GetPositionAll()
        {
            return positionFactory.Select().Select(MapPositionInfo).ToList();
        }

        /// <summary>
        /// All positions as JSON.
        /// </summary>
        public static string GetPositions()
        {
            // An empty position table gives "[]".
            return JsonConvert.SerializeObject(GetPositionAll());
        }

        public static PositionInfo GetPositionInfoById(string positionId)
        {
            return MapPositionInfo(positionFactory.SelectFirstOrDefault(x => x.ID == positionId));
        }

        public static PositionInfo GetPositionInfoByCode(string code)
        {
            return MapPositionInfo(positionFactory.SelectFirstOrDefault(x => x.Code == code));
        }

        public static PositionInfo GetPositionInfoByThirdPartId(string thirdPartId)
        {
            return MapPositionInfo(positionFactory.SelectFirstOrDefault(x => x.ThirdPartId == thirdPartId));
        }

        /// <summary>
        /// 创建职位: the new position's id, or null when the create fails.
        /// </summary>
        public static string CreatePosition(PositionCreateInfo createInfo)
        {
            // Built outside the try, so only errors thrown by Create are logged and mapped to
            // null.
            PositionModel model = new PositionModel(createInfo);
            try
            {
                positionFactory.Create(model);
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("创建职位出错", LogType.Position, _index, "出错内容:" + ex.Message);
                return null;
            }
            return model.ID;
        }

        public static bool EditPosition(PositionChangeInfo changeInfo)
        {
            try
            {
                positionFactory.Update(new PositionModel(changeInfo));
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("修改职位出错", LogType.Position, _index, "出错内容:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 删除职位: only when neither it nor a position below it has users.
        /// </summary>
        public static bool DeletePosition(string operationUserId, string positionId)
        {
            // Loaded first so its PositionPath can be checked, and a position the provider does
            // not return gives false with no log entry.
            PositionModel position = positionFactory.Select(positionId);
            // The user check runs before the try, so an exception it throws is not caught here.
            if (null == position || positionFactory.SelfChildrenHasUser(position.PositionPath))
            {
                return false;
            }
            try
            {
                // Deletes by the loaded model, not by the id string.
                positionFactory.Delete(position);
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("删除职位出错", LogType.Position, _index, "出错内容:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The positions the user holds.
        /// </summary>
        public static List<PositionInfo> GetChildPositionListByUserId(string userId)
        {
            return positionFactory.GetPositionsOfUser(userId).Select(MapPositionInfo).ToList();
        }

        public static bool RemoveUserFromPosition(string operationUserId, string userId, string positionId)
        {
            try
            {
                userPositionDataProvider.Delete(userId, positionId);
            }
            catch (Exception ex)
            {
                LogUtil.LogWriter("用户移除职位出错", LogType.Position, _index, "出错内容:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Null in gives null out, which lets each lookup return the mapper's result directly.
        /// </summary>
        private static PositionInfo MapPositionInfo(PositionModel model)
        {
            if (null == model)
            {
                return null;
            }

            // ParentName, ParentIdentityId, DepartmentIdentityId, DepartmentName, HaveChildren,
            // OperationUserId, Token and DeptId stay at their defaults. PositionType is cast to
            // OrganizationType by its numeric value, and the model's DeptId fills DepartmentId.
            return new PositionInfo()
            {
                ID = model.ID,
                IdentityId = model.IdentityId,
                Code = model.Code,
                ThirdPartId = model.ThirdPartId,
                ParentId = model.ParentId,
                LevelId = model.LevelId,
                Name = model.Name,
                PositionType = (OrganizationType)model.PositionType,
                Sort = model.Sort,
                Remark = model.Remark,
                DepartmentId = model.DeptId,
                CreateTime = model.CreateTime,
                EnableTime = model.EnableTime,
                ExpirationTime = model.ExpirationTime
            };
        }
    }
}
