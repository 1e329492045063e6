/*
 * Copies a TenantInfo's fields into a sealed, serializable change record. The only constructor
 * takes the source tenant, and a null source yields an instance with every property at its default
 * rather than an exception. CreateTime is not copied, so it stays null until it is set separately,
 * while LastUpdateTime is carried over.
 */
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public sealed class TenantChangeInfo
    {
        /// <summary>
        /// Because this is the only constructor, every instance is built from a TenantInfo or from
        /// null; there is no parameterless way to create one.
        /// </summary>
        public TenantChangeInfo(TenantInfo tenantInfo)
        {
            // With null, ID, TopFolderId, UserCount and MaxSpaceSize stay 0, Status takes its
            // enum's zero value, and the strings and LastUpdateTime stay null.
            if (tenantInfo != null)
            {
                // Each assignment sets a separate auto-property, so the order of these lines does
                // not matter.
                this.ID = tenantInfo.ID;
                this.Name = tenantInfo.Name;
                this.Address = tenantInfo.Address;
                this.Telephone = tenantInfo.Telephone;
                this.Fax = tenantInfo.Fax;
                this.Email = tenantInfo.Email;
                this.Status = tenantInfo.Status;
                this.UserCount = tenantInfo.UserCount;
                this.MaxSpaceSize = tenantInfo.MaxSpaceSize;
                this.Remark = tenantInfo.Remark;
                this.CreateOperatorId = tenantInfo.CreateOperatorId;
                this.LastUpdateOperatorId = tenantInfo.LastUpdateOperatorId;
                this.LastUpdateTime = tenantInfo.LastUpdateTime;
                this.TopFolderId = tenantInfo.TopFolderId;
            }
        }

        /// <summary>
        /// 程序分配ID，主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 单位地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 单位电话
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 租户状态
        /// </summary>
        public TenantStatus Status { get; set; }

        /// <summary>
        /// 顶层文件夹
        /// </summary>
        public int TopFolderId { get; set; }

        /// <summary>
        /// 个人配额
        /// </summary>
        public int UserCount { get; set; }

        /// <summary>
        /// 最大空间
        /// </summary>
        public int MaxSpaceSize { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public string CreateOperatorId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        public string LastUpdateOperatorId { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? LastUpdateTime { get; set; }
    }
}
