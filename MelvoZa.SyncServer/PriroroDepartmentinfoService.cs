/*
 * Looks up, creates, edits and deletes department records for the sync server through department
 * and position data providers. The single-record lookups fetch one DepartmentModel and pass it
 * through MapDepartmentInfo to build the DTO, returning null when nothing matches. Create, edit
 * and delete return a bool: they check sibling names, the manager position or members under the
 * main position first, and only then call the data layer, turning its exceptions into false after
 * logging the message through LogUtil with _index. Every member is static, so _index and the two
 * providers are shared by all callers.
 */
using MelvoZa.Data;
using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.MySqlDataProviders.Organization;
using OrgDto = MelvoZa.Dto.Org;
using MelvoZa.SyncComm;
using Newtonsoft.Json;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.Log;
using MelvoZa.SyncApi;
using System.Linq;

namespace MelvoZa.SyncServer
{
    public class PriroroDepartmentinfoService
    {
        /// <summary>
        /// This value is read once, when the type is first used; later changes to the setting are
        /// not seen.
        /// </summary>
        private static string edocurl = ConfigManager.PriroroUrl;
        /// <summary>
        /// Both providers are taken from DataProviderManager.Instance once, at type initialization,
        /// and shared by every call.
        /// </summary>
        private static readonly PositionDataProvider positionFactory = DataProviderManager.Instance.PositionDataProvider;
        private static readonly DepartmentDataProvider departmentDataProvider = DataProviderManager.Instance.DepartmentDataProvider;
        /// <summary>
        /// Set by the caller and passed to every log entry written by this class.
        /// </summary>
        public static int _index { get; set; }
        /// <summary>
        /// 通过id获取部门信息
        /// </summary>
        /// <param name="deptId"></param>
        /// <returns></returns>
        public static OrgDto.DepartmentInfo GetDepartmentInfoById(string deptId)
        {
            OrgDto.DepartmentInfo departmentInfo = null;
            // If several departments match, only the first one returned by the provider is used.
            DepartmentModel model = departmentDataProvider.SelectFirstOrDefault(x => x.ID == deptId);
                if (null != model)
                {
                    departmentInfo = MapDepartmentInfo(model);
                }
            return departmentInfo;
        }
        /// <summary>
        /// 获取v5系统所有部门
        /// </summary>
        /// <returns></returns>
        public static List<OrgDto.DepartmentInfo> GetDepartmentInfoAll()
        {
            // The list starts empty, so a failure before the first row yields an empty list rather
            // than null.
            List<OrgDto.DepartmentInfo> DepartmentInfoList = new List<OrgDto.DepartmentInfo>();
            try
            {
                // If the query fails partway, the departments mapped so far are returned and the
                // error is only logged.
                foreach (var model in departmentDataProvider.SelectAll())
                {
                    DepartmentInfoList.Add(MapDepartmentInfo(model));
                }
            }
            catch (Exception ex)
            {
                // Concatenating ex calls its ToString, so the stack trace is logged along with the
                // message.
                LogManager.Error("获取v5系统所有部门出错：", "错误：" + ex, null);
            }
            return DepartmentInfoList;
        }
        /// <summary>
        /// 通过thirPart获取v5部门信息
        /// </summary>
        /// <param name="thirdPartId"></param>
        /// <returns></returns>
        public static OrgDto.DepartmentInfo GetDepartmentInfoByThirdPartId(string thirdPartId)
        {
            OrgDto.DepartmentInfo departmentInfo = null;
            // Uses the same null-on-miss pattern as the lookup by ID, matching on ThirdPartId
            // instead.
            DepartmentModel model = departmentDataProvider.SelectFirstOrDefault(x => x.ThirdPartId == thirdPartId);
                if (null != model)
                {
                    departmentInfo = MapDepartmentInfo(model);
                }
            return departmentInfo;
        }
        /// <summary>
        /// 通过Code获取部门信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static OrgDto.DepartmentInfo GetDepartmentInfoByCode(string code)
        {
            OrgDto.DepartmentInfo departmentInfo = null;
            // Matches on Code; when several departments share a code, only the first one returned
            // is mapped.
            DepartmentModel model = departmentDataProvider.SelectFirstOrDefault(x => x.Code == code);
                if (null != model)
                {
                    departmentInfo = MapDepartmentInfo(model);
                }
            return departmentInfo;
        }
        /// <summary>
        /// 获取顶级Dept
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static OrgDto.DepartmentInfo GetTopDepartmentInfo(string token)
        {
            OrgDto.DepartmentInfo departmentInfo = null;

           // The top department comes from the provider alone; if it finds none, the method
           // returns null.
           var model = departmentDataProvider.SelectTopDepartment();
            if (null != model)
            {
                departmentInfo = MapDepartmentInfo(model);
            }
            return departmentInfo;
        }
        /// <summary>
        /// 创建部门
        /// </summary>
        /// <param name="createInfo"></param>
        /// <returns></returns>
        public static bool CreateDepartment(OrgDto.DepartmentCreateInfo createInfo)
        {
            //是否存在同级重名部门
            var hsame = departmentDataProvider.SelectByNameExists("", createInfo.ManagerPositionInfo.ParentId, createInfo.Name);
            // Reading createInfo.ManagerPositionInfo.ParentId throws if createInfo or its
            // ManagerPositionInfo is null, and that happens before any logging or try block.
            if (hsame)
            {
                LogUtil.LogWriter("创建部门出错", LogType.Info, _index, "同级部门名称相同,名称:" + createInfo.Name);
                return false;
            }
            else
            {
                //是否存在相同职位名
                var isLike = positionFactory.SelectByNameExisit(createInfo.ManagerPositionInfo.ParentId, createInfo.ManagerPositionInfo.Name, "");
                // The manager position name is checked under the same parent, and this check runs
                // only when the department name is free, so at most one reason is logged.
                if (isLike)
                {
                    LogUtil.LogWriter("创建部门出错", LogType.Info, _index, "同级部门主职位名称相同,名称:" + createInfo.Name);
                    return false;
                }
            }

            // The department and its main position are both built from the DTO and handed to
            // Create in a single call.
            var positionModel = new PositionModel(createInfo.ManagerPositionInfo);
            DepartmentModel deptModel = new DepartmentModel(createInfo);
            // Only exceptions from Create are caught; an exception thrown by the earlier existence
            // checks reaches the caller.
            try
            {
                //数据持久层
                departmentDataProvider.Create(deptModel,positionModel);
            }
            catch (Exception ex)
            {
                // Only ex.Message is written here, so the stack trace is not kept.
                LogUtil.LogWriter("创建部门出错", LogType.Info, _index, "出错内容:" + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 编辑部门
        /// </summary>
        /// <param name="changeInfo"></param>
        /// <returns></returns>
        public static bool EditDepartment(OrgDto.DepartmentChangeInfo changeInfo)
        {
            // A null changeInfo returns false without writing any log entry.
            if (changeInfo == null)
            {
                return false;
            }
            //是否存在同级重名部门
            var hsame = departmentDataProvider.SelectByNameExists(changeInfo.ID, changeInfo.ParentId, changeInfo.Name);
            // Unlike creation, the department's own ID is passed to the name check here.
            if (hsame)
            {
                LogUtil.LogWriter("修改部门出错", LogType.Info, _index, "同级部门名称相同,名称:" + changeInfo.Name);
                return false;
            }
            else
            {
                // ParentId is looked up as a position id here, not as a department id.
                PositionModel oldParentPosition = positionFactory.Select(changeInfo.ParentId);
                // If ParentId matches no position, oldParentDept stays null and dirParent stays
                // false, so Update is called as a non-move with a null parent position.
                DepartmentModel oldParentDept = null;
                bool dirParent = false;
                if (oldParentPosition != null)
                {
                    // The parent department is reached through the parent position's DeptId rather
                    // than looked up directly.
                    oldParentDept = departmentDataProvider.Select(oldParentPosition.DeptId);
                    // dirParent is true only when the current manager position hangs under a
                    // different parent than the requested one, that is, when the department moves.
                    // Returns false if ManagerPositionId matches no position.
                    var managerPosition = positionFactory.Select(changeInfo.ManagerPositionId);
                    // This check runs only when the parent position exists; otherwise the manager
                    // position is never loaded.
                    if (managerPosition == null)
                    {
                        LogUtil.LogWriter("修改部门出错", LogType.Info, _index, "部门主职位不存在,ID:" + changeInfo.ManagerPositionId);
                        return false;
                    }
                    // For example, if the manager position's ParentId is "P1" and the requested
                    // ParentId is "P2", dirParent is true; if both are "P2", it is false.
                    dirParent = managerPosition.ParentId != oldParentPosition.ID;
                }
                // The model is built only after all checks pass, so a rejected edit never reaches
                // the data layer.
                DepartmentModel deptModel = new DepartmentModel(changeInfo);
                // Only exceptions from Update are turned into false; exceptions from the lookups
                // above reach the caller.
                try
                {
                    //数据持久层
                    departmentDataProvider.Update(deptModel, dirParent, oldParentPosition, oldParentDept);
                    //模块更新成功
                }
                catch (Exception ex)
                {
                    LogUtil.LogWriter("修改部门出错", LogType.Info, _index, "出错内容:" + ex.Message);

                    //模块更新失败
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="OperationUserId"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static bool DeleteDepartment(string OperationUserId,string ID)
        {
            // Returns false without logging when the department or its main position is missing.
            DepartmentModel Department = departmentDataProvider.Select(ID);
            if (null != Department)
            {
                //获取部门对应的主职位
                var positionInfo = positionFactory.Select(Department.MasterPositionId);
                // The main position is found through the department's MasterPositionId.
                if (null != positionInfo)
                {
                    //删除部门-主职位不存在成员或子职位时才能删除
                    if (positionFactory.SelfChildrenHasUser(positionInfo.PositionPath))
                    {
                        // This refusal is not logged, so the caller gets the same false as for a
                        // missing department.
                        return false;
                    }
                    else
                    {
                        try
                        {
                            // Only the main position is deleted here; the department record goes
                            // with it inside the data layer.
                            positionFactory.Delete(positionInfo);
                        }
                        catch (Exception ex)
                        {
                            // Logged with the same _index as create and edit, using only the
                            // exception message.
                            LogUtil.LogWriter("删除部门出错", LogType.Info, _index, "出错内容:" + ex.Message);

                            return false;

                        }
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 将eq对象转换为v5对象
        /// </summary>
        /// <param name="model">eq对象</param>
        /// <returns>v5部门信息对象</returns>
        private static OrgDto.DepartmentInfo MapDepartmentInfo(DepartmentModel model)
        {
            // A null model maps to null.
            if (null == model)
            {
                return null;
            }

            // ParentName is always set to an empty string; the Master* position fields are copied
            // into the DTO's ManagerPosition* fields.
            return new OrgDto.DepartmentInfo()
            {
                Code = model.Code,
                CreateTime = model.CreateTime,
                EnableTime = model.EnableTime,
                ExpirationTime = model.ExpirationTime,
                ID = model.ID,
                IdentityId = model.IdentityId,
                ManagerPositionId = model.MasterPositionId,
                ManagerPositionIdentityId = model.MasterPositionIdentityId,
                Name = model.Name,
                ParentId = model.ParentId,
                ParentIdentityId = model.ParentIdentityId,
                Remark = model.Remark,
                ParentName = "",
                Sort = model.Sort,
                ThirdPartId = model.ThirdPartId,
                DeptPath = model.DeptPath
            };
        }
    }
}
