/*
 * Links a member of a given type to a group by id, with display names. The extended form adds
 * email and telephone. Both are MessagePack objects keyed by property name.
 */
using System;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    [MessagePackObjectAttribute(true)]
    public class GroupMemberInfo
    {
        public virtual string GroupId { get; set; }

        public virtual string GroupName { get; set; }

        public virtual string MemberId { get; set; }

        public virtual string MemberAccount { get; set; }

        public virtual string MemberName { get; set; }

        public virtual MemberType MemberType { get; set; }
    }
    [Serializable]
    [MessagePackObjectAttribute(true)]
    public class GroupMemberExtInfo:GroupMemberInfo
    {
        public string Email { get; set; }

        public string Telephone { get; set; }
    }
}
