using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// Adds to TenantInfo the top department, the top position, and the built-in user and group
    /// entries. Each entry is held as a string ID plus an identity number.
    /// </summary>
    [Serializable]
    public class TenantExtInfo : TenantInfo
    {
        /// <summary>
        /// 顶级部门名称
        /// </summary>
        public string TopDepartmentName { get; set; }

        /// <summary>
        /// 顶级部门编号
        /// </summary>
        public string TopDepartmentCode { get; set; }

        /// <summary>
        /// 顶级部门IdentityId
        /// </summary>
        public int TopDepartmentIdentityId { get; set; }

        /// <summary>
        /// 顶级部门ID
        /// </summary>
        public string TopDepartmentId { get; set; }

        /// <summary>
        /// 顶级岗位IdentityId
        /// </summary>
        public int TopPositionIdentityId { get; set; }
        
        /// <summary>
        /// 顶级岗位ID
        /// </summary>
        public string TopPositionId { get; set; }

        /// <summary>
        /// 顶级岗位名称
        /// </summary>
        public string TopPositionName { get; set; }

        /// <summary>
        /// 顶级岗位编号
        /// </summary>
        public string TopPositionCode { get; set; }

        /// <summary>
        /// 连帐号
        /// </summary>
        public string SystemUserId { get; set; }
        public int SystemUserIdentity { get; set; }

        /// <summary>
        /// String ID and int identity of the Everyone entry, paired like SystemUserId.
        /// </summary>
        public string EveryoneId { get; set; }
        public int EveryoneIdentity { get; set; }

        /// <summary>
        /// 用户组管理员
        /// </summary>
        public string CreatorGroupId { get; set; }

        public int CreatorGroupIdentityId { get; set; }
        /// <summary>
        /// 系统管理员
        /// </summary>
        public string AdminGroupId { get; set; }

        /// <summary>
        /// AdminGroupIdentityId is a string, while the other identity members are int.
        /// </summary>
        public string AdminGroupIdentityId { get; set; }
    }
}
