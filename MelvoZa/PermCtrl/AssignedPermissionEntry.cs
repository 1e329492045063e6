/*
 * Holds one permission assignment of a member on an object, with an optional validity window,
 * sub-object permissions keyed by string and an optional overriding entry, and deep-copies itself
 * through Clone.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.PermCtrl
{
    [Serializable]
    public class AssignedPermissionEntry
    {
        public string PermissionId { get; set; }
        public string ObjectType { get; set; }
        public string ObjectId { get; set; }
        public PermissionMemberType MemberType { get; set; }
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public string AliasId { get; set; }
        public long PermissionValue { get; set; }

        public DateTime? PermissionBegin { get; set; }
        public DateTime? PermissionEnd { get; set; }
        public string AssignerId { get; set; }
        public bool Disabled { get; set; }
        public Dictionary<string, Melvoza.PermCtrl.SubObjectTypePermission> SubObjectPermissions { get; set; }
        public bool IsInherit { get; set; }
        /// <summary>
        /// 权限字符串，允许的权限用字母表示
        /// </summary>
        public string PermissionStr { get; set; }
        /// <summary>
        /// 覆盖条目
        /// </summary>
        public AssignedPermissionEntry OverridedEntry { get; set; }

        public AssignedPermissionEntry()
        {
            // Starting with an empty dictionary lets callers add sub-object permissions without a
            // null check; Clone still handles null because the setter allows it.
            SubObjectPermissions = new Dictionary<string, Melvoza.PermCtrl.SubObjectTypePermission>();
        }

        /// <summary>
        /// Virtual so derived entries can extend the copy; the result is typed object and must be
        /// cast back by the caller.
        /// </summary>
        public virtual object Clone()
        {
            // The shallow copy gets its own SubObjectPermissions dictionary with cloned values,
            // so edits to one entry do not reach the other.
            var aClone = (AssignedPermissionEntry)this.MemberwiseClone();
            if (this.OverridedEntry != null)
            {
                // The overriding entry is cloned through this same method, so each entry in a
                // chain of overrides is copied down to its last one.
                aClone.OverridedEntry = (AssignedPermissionEntry)this.OverridedEntry.Clone();
            }
            if (this.SubObjectPermissions != null)
            {
                aClone.SubObjectPermissions = new Dictionary<string, Melvoza.PermCtrl.SubObjectTypePermission>();
                foreach (var key in this.SubObjectPermissions.Keys)
                {
                    // Each value is cloned and cast back from object, so every value in the
                    // dictionary must be non-null.
                    aClone.SubObjectPermissions[key] = (Melvoza.PermCtrl.SubObjectTypePermission)this.SubObjectPermissions[key].Clone();
                }
            }
            return aClone;
        }
    }
}
