using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 组织管理基础信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class OrgBasicInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// ID(唯一)
        /// </summary>
        public int IdentityId { get; set; }
    }
    /// <summary>
    /// 岗位基本信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class PositionBasicInfo : OrgBasicInfo
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// Path of the department the position belongs to, stored as given with no format enforced.
        /// With MessagePackObject(true) each property name is the wire key, so renaming a property
        /// breaks exchange with other services.
        /// </summary>
        public string DeptPath { get; set; }

    }
    /// <summary>
    /// 部门基本信息
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class DepartmentBasicInfo : OrgBasicInfo
    {
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// 是否主部门
        /// </summary>
        public bool IsMain { get; set; }
    }
}
