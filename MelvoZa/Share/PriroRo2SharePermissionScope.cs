/*
 * Records which share permission scope a member holds, whether it is enabled, who set it and when.
 * The scope's typed identities are listed in PermissionScopeType, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Share
{
    [Serializable]
    public class PriroRo2SharePermissionScope
    {
        public int Id { get; set; }
        public int memberId { get; set; }
        public string userName { get; set; }
        public string permissionScope { get; set; }
        public bool isEnable { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        public int operatorId { get; set; }

        public DateTime creationTime { get; set; }

        public List<PriroRo2SharePermissionScopeType> PermissionScopeType { get; set; }

        public int memberType { get; set; }
    }

}
