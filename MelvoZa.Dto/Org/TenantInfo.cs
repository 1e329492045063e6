/*
 * Serializable tenant record with contact details, status, top folder, user count, space limit and
 * the operators who created and last changed it.
 */
using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 租户信息
    /// </summary>
    [Serializable]
    public class TenantInfo
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string Telephone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public TenantStatus Status { get; set; }

        public int TopFolderId { get; set; }

        public int UserCount { get; set; }

        public int MaxSpaceSize { get; set; }

        public string Remark { get; set; }

        public string CreateOperatorId { get; set; }

        public string LastUpdateOperatorId { get; set; }

        /// <summary>
        /// Nullable, so a tenant with no recorded update can carry no time.
        /// </summary>
        public DateTime? LastUpdateTime { get; set; }
    }
}
