/*
 * One permission grant on a navigation object: which member, of which type, holds which 64-bit
 * permission value on which object, with alias and assigner ids kept as strings.
 */
using System;

namespace MelvoZa.UI
{
    [Serializable]
    public class MainNavigatePermssionItemInfo
    {
        public string PermissionId { get; set; }

        public string MemberId { get; set; }

        public string MemberName { get; set; }

        public int MemberType { get; set; }

        public string ObjectId { get; set; }

        public string ObjectType { get; set; }

        public string AliasId { get; set; }

        public string AssignerId { get; set; }

        public long PermissionValue { get; set; }
    }
}
