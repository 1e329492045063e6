using MelvoZa.Dto.Org;
using System.Collections.Generic;

namespace MelvoZa.Services
{
    /// <summary>
    /// 组织机构服务
    /// </summary>
    public interface IDepartmentService
    {
        /// <summary>
        /// 创建部门
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="createInfo"></param>
        /// <returns></returns>
        DepartmentInfo Create(string operationUserId, DepartmentCreateInfo createInfo);

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="departmentId"></param>
        void DeleteDepartmentById(string operationUserId, string departmentId);

        /// <summary>
        /// 修改部门信息
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="changeInfo"></param>
        void ChangeDepartmentInfo(string operationUserId, DepartmentChangeInfo changeInfo);

        /// <summary>
        /// 根据部门Id获取部门信息
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        DepartmentInfo GetDepartmentById(string departmentId);

        /// <summary>
        /// 根据部门编码获取部门信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        DepartmentInfo GetDepartmentByCode(string code);

        /// <summary>
        /// 获取 Manager 的部门信息。
        /// 如果 Manager 范围为指定部门，包括上级部门。
        /// 如果 Manager 范围为 ALL，为公司的根部门（显示按钮被控制）。
        /// 如果 Manager 为岗位类型为部门主管或副主管，为岗位所属部门。
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns></returns>
        IList<DepartmentInfo> GetManagerialDepartments(string positionId);

        /// <summary>
        /// 获取 Manager 的部门信息。
        /// 如果 Manager 范围为指定部门，包括上级部门。
        /// 如果 Manager 范围为 ALL，为公司的根部门（显示按钮被控制）。
        /// 如果 Manager 为岗位类型为部门主管或副主管，为岗位所属部门。
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        IList<DepartmentInfo> GetManagerialDepartments(PositionInfo position);

        /// <summary>
        /// 根据部门Id获取部门信息
        /// </summary>
        /// <param name="thirdPartId"></param>
        /// <returns></returns>
        DepartmentInfo GetDepartmentByThirdPartId(string thirdPartId);

        /// <summary>
        /// 根据部门Id获取部门信息
        /// </summary>
        /// <param name="identityId"></param>
        /// <returns></returns>
        DepartmentInfo GetDepartmentByIdentityId(int identityId);

        /// <summary>
        /// Batch form of GetDepartmentByIdentityId; it takes a list of identity IDs and returns a
        /// list of departments.
        /// </summary>
        List<DepartmentInfo> GetDepartmentByIdentityIds(List<int> identityIds);

        /// <summary>
        /// 根据部门Id获取父部门信息
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        DepartmentInfo GetParentDepartmentById(string departmentId);

        /// <summary>
        /// 根据部门身份Id获取父部门信息
        /// </summary>
        /// <param name="IdentityId"></param>
        /// <returns></returns>
        DepartmentInfo GetParentDepartmentByIdentityId(int IdentityId);

        /// <summary>
        /// 获取顶级部门信息
        /// </summary>
        /// <returns></returns>
        DepartmentInfo GetTopDepartment();

        /// <summary>
        /// 获取顶级部门信息
        /// </summary>
        /// <returns></returns>
        DepartmentInfo GetTopDepartment(string token);

        /// <summary>
        /// 获取所有子部门
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        IList<DepartmentInfo> GetChildDepartments(string departmentId, bool recursive = false);

        /// <summary>
        /// 获取所有子部门
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        IList<DepartmentInfo> GetChildDepartments(string departmentId, string token);

        /// <summary>
        /// 获取所有子部门
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="recursive"></param>
        /// <returns></returns>
        PageResult<IList<DepartmentInfo>> GetChildDepartments(string token, string departmentId, int pageSize, int pageIndex, bool recursive = false);

        /// <summary>
        /// 获取所有子部门个数
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        int GetChildrenCount(string departmentId, string token);

        /// <summary>
        /// 上移部门
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="departmentId"></param>
        void MoveUp(string operationUserId, string departmentId);

        /// <summary>
        /// 下移部门
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="departmentId"></param>
        void MoveDown(string operationUserId, string departmentId);

        /// <summary>
        /// 根据部门名称查找部门
        /// </summary>
        /// <param name="deptName"></param>
        /// <returns></returns>
        List<DepartmentInfo> GetDepartmentByDeptName(string deptName);

        /// <summary>
        /// 通过名称查询,匹配部门名或岗位名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        List<DepartmentInfo> SearchByName(string name, int pageSize = 0);

        /// <summary>
        /// 用户查询手机通讯录父节点时共享用到
        /// </summary>
        /// <param name="name"></param>
        /// <param name="deptPath"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        List<DepartmentInfo> InbizSearchByName(string name, string deptPath, int pageSize = 0);
        /// <summary>
        /// 判断用户是否在指定部门
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="departmentId">部门Id</param>
        /// <param name="recursive">在子部门中递归查找</param>
        /// <returns></returns>
        bool IsUserInDepartment(string userId, string departmentId, bool recursive);
        /// <summary>
        /// 判断用户是否在指定部门
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="departmentId">部门Id</param>
        /// <param name="recursive">在子部门中递归查找</param>
        /// <returns></returns>
        bool IsUserInDepartment(int userId, int departmentId, bool recursive);

        /// <summary>
        /// 批量导入部门信息，已存在的部门只覆盖更新后台数据库风格名称和code
        /// </summary>
        /// <param name="operationUserId">操作人</param>
        /// <param name="importDearts">要导入的部门信息</param>
        /// <returns></returns>
        IList<DepartmentImportInfo> ImportDepartments(string operationUserId, IList<DepartmentImportInfo> importDearts);

        /// <summary>
        /// 获取用户任职部门Id列表(部门路径)
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        List<List<string>> GetUserDepartmentPaths(string userId);

        /// <summary>
        /// 导出部门dto,深层结构
        /// </summary>
        /// <param name="departmentId">部门Id</param>
        /// <returns></returns>
        IList<DepartmentImportInfo> ExportDepartments(string departmentId);

        /// <summary>
        /// Looks up a department by its identity ID given as a string; recursive is passed as an
        /// option.
        /// </summary>
        DepartInfo GetDepartStorage(string departmentIdentityId, bool recursive);
        /// <summary>
        /// Returns the department's metadata as an untyped object, so callers must cast or
        /// serialize it themselves.
        /// </summary>
        object GetMetadata(string departmentIdentityId);

        /// <summary>
        /// 修改父节点
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="deptId"></param>
        /// <param name="parentDeptId"></param>
        void ChangeParentDepartment(string operationUserId, string deptId, string parentDeptId);

        /// <summary>
        /// 添加部门属性元数据
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="DepartIdList"></param>
        /// <param name="EditDepartmentInfo"></param>
        void SetDeptMetaDataByIds(string operationUserId, string[] DepartIdList, string EditDepartmentInfo, int strategy, string type);

        /// <summary>
        /// 添加部门和岗位账户扩展元数据，使用服务器API
        /// </summary>
        /// <param name="objectId">部门或岗位ID</param>
        /// <param name="json">元数据内容</param>
        /// <param name="operationUserId">操作用户ID</param>
        void SetDeptExtensionMetadata(string operationUserId, string objectId, string json);

        /// <summary>对接统一平台修改组织机构处理</summary>
        void UpdateDeptAndPositionData();
    }
}
